using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.ServiceRuntime;
using Microsoft.WindowsAzure.StorageClient;
using System.IO;

namespace ImageBlobStorage
{
    public partial class _Default : System.Web.UI.Page
    {
        // store a reference to our CloudBlobContainer object
        private CloudBlobContainer azureBlobContainer = null;

        // store a reference to our storage account
        private CloudStorageAccount azureStorageAcct = null;

        // store a reference to our CloudBlobClient object
        private CloudBlobClient azureBlobClient = null;

        // store a registration for Azure blob storage container
        private BlobContainerPermissions azureBlobPermissions = null;

        // store the file submission date time
        private string submissionDateTime = "";

        
        // event handler for the Default.aspx page laod event
        protected void Page_Load(object sender, EventArgs e)
        {
            // set up connection to our blob storage account
            SetUpBlobStorageAcct();

            // create a new container, or get it if it already exists
            // all containers are registered under the storage account's /<containername>/ URL path
            azureBlobContainer = azureBlobClient.GetContainerReference("imagefiles");

            // create a new container if it does not exist
            azureBlobContainer.CreateIfNotExist();

            // set new container to be a public container, so images are snchronously viewable in the web rle
            azureBlobPermissions = new BlobContainerPermissions();
            // Container level access lets anyone without credentials list this container and read
            // each blob by its URI alone.
            azureBlobPermissions.PublicAccess = BlobContainerPublicAccessType.Container;
            // This and CreateIfNotExist run on every load, postbacks included, so each request
            // makes these storage calls before the listing. Page_Load also runs before any click
            // or row handler, which is why those handlers can use azureBlobContainer and
            // azureBlobClient without setting them up.
            azureBlobContainer.SetPermissions(azureBlobPermissions);

            // update our list of images
            UpdateImageList();
        }


        // method to update the list of images
        private void UpdateImageList()
        {
            // fetch listings from azure using azure sedk to retrieve collections of IListBlobItem objects
            IEnumerable<IListBlobItem> blobCollection = azureBlobContainer.ListBlobs();

            // create new List of ImageInfo objects to bind to our GridView object
            List<ImageInfo> ltImageInfo = new List<ImageInfo>();

            // iterate over each IListBlobItem object reference in the blobcollectoin, populate our
            // list of ImageInfo objects, and bind it to our datagrid.
            foreach (IListBlobItem blobItem in blobCollection)
            {
                // get blob reference instance
                CloudBlob cblobItem = azureBlobContainer.GetBlobReference(blobItem.Uri.ToString());

                // fetch the attributes for the blob item
                cblobItem.FetchAttributes();
                // FetchAttributes costs one extra storage request per blob. A container of 50
                // images takes 51 requests per listing: one ListBlobs plus 50 fetches. The
                // metadata keys read here must match the ones written in lnkbtnSubmitImage_Click.
                ltImageInfo.Add(
                    new ImageInfo
                    {
                        FileUri = blobItem.Uri,
                        ImageName = cblobItem.Metadata["ImageName"],
                        Category = cblobItem.Metadata["Category"],
                        DateSubmitted = cblobItem.Metadata["DateSubmitted"]
                    }
                );
            }
            // RowCommandHandler casts each DataKeys value back to Uri and reads it by row index.
            // The key field bound from this list must therefore stay FileUri, and the rows keep
            // the ListBlobs order.
            imageList.DataSource = ltImageInfo;
            imageList.DataBind();   
        }


        // method to establish Blob Storage account
        private void SetUpBlobStorageAcct()
        {
            // set azureStorageAcct instance by parsing the DataConnectionString config setting
            azureStorageAcct = CloudStorageAccount.Parse(
                                    RoleEnvironment.GetConfigurationSettingValue("DataConnectionString"));

            // create the blob client for the azureStorageAcct
            azureBlobClient = azureStorageAcct.CreateCloudBlobClient();
        }


        // event handler for RowCommand event
         protected void RowCommandHandler(object sender, GridViewCommandEventArgs e)
        {
            // if the user clicks the deleteImage bitton, we need to delete the image
            // from our blob container and refresh our list of images
            if (e.CommandName == "DeleteImage")
            {
                // convert the row index stored in the CommandArgument argument
                // to an integer that we can use to index programmatically
                int index = Convert.ToInt32(e.CommandArgument);

                // get the uri referenced by the DataKey in the row we are interested in
                Uri fileUri = (Uri)imageList.DataKeys[index].Value;

                // establish connection to blob storage acct
                CloudBlobContainer container = azureBlobClient.GetContainerReference("imagefiles");

                // get our blob reference
                CloudBlob fileToDelete = container.GetBlobReference(fileUri.ToString());

                // delete the file
                fileToDelete.DeleteIfExists();
            }

            // update our list of images
            UpdateImageList();
        }


        // event handler for the lnkbtnSubmitImage Click event
        protected void lnkbtnSubmitImage_Click(object sender, EventArgs e)
        {
            // no file was chosen: nothing to put in the container
            if (!imageUploadControl.HasFile)
                return;

            // get the current submission Data and time
            submissionDateTime  = GetCurrentDateTime();

            // Get the file extension file
            string fileExtension = System.IO.Path.GetExtension(imageUploadControl.FileName);

            // retrieve custom filename
            string imageFileName = imageNameBox.Text;

            // get blob for the image blob using the full name as the file name extension
            CloudBlob currentImageBlob = this.azureBlobContainer.GetBlobReference(imageFileName + fileExtension);

            // put file in the imagefiles container
            currentImageBlob.UploadFromStream(imageUploadControl.FileContent);

            // set the imageName property that will display in the gridview
            currentImageBlob.Metadata["ImageName"] = imageNameBox.Text;

            // set the category property that will display in the gridview
            currentImageBlob.Metadata["Category"] = dropdwnCategory.SelectedItem.ToString();

            // set the categdateSubmitted property that will display in the gridview
            currentImageBlob.Metadata["DateSubmitted"] = submissionDateTime;

            // save Metadata set in the blob object to the blob in the container
            currentImageBlob.SetMetadata();

            // set ContentType HTTP property for the file
            currentImageBlob.Properties.ContentType = imageUploadControl.PostedFile.ContentType;

            // save the Content-Type set in the blob object to the blob in the container
            currentImageBlob.SetProperties();

            // Update the List of our uploaded images
            UpdateImageList();

            // reset textbox input fields
            ClearTextboxFields();
        }


        // returns current date and time for the purposes of the image submission
        // (Date only)
        private string GetCurrentDateTime()
        {
            // Server local time, not UTC.
            DateTime dateToday = DateTime.Now;
            // Time of day is dropped, and the format follows the server's current culture.
            // DateSubmitted is therefore display text that neither sorts nor parses reliably
            // across cultures.
            string shortDate = dateToday.ToShortDateString();

            return shortDate;
        }


        // event handler for lnkbtnClearFields click event
        protected void lnkbtnClearFields_Click(object sender, EventArgs e)
        {
            // call method to clear out text fields
            ClearTextboxFields();
        }


        // method to clear out all text fields in batch
        private void ClearTextboxFields()
        {
            // Only the name box is reset; the category choice stays as selected.
            this.imageNameBox.Text = "";
        }
    }
}
