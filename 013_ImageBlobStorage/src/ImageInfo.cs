/*
 * Holds one row of the image grid. The default page builds one instance per blob, taking the
 * blob's URI and its ImageName, Category and DateSubmitted metadata.
 */
using System;
using System.Web;

namespace ImageBlobStorage
{
    public class ImageInfo
    {
        private Uri fileUri;
        private string imageName;
        private string category;
        private string dateSubmitted;

        public Uri FileUri
        {
            get { return fileUri; }
            set { fileUri = value; }
        }

        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        /// <summary>
        /// Kept as the short-date text read from metadata rather than as a DateTime.
        /// </summary>
        public string DateSubmitted
        {
            get { return dateSubmitted; }
            set { dateSubmitted = value; }
        }
    }
}
