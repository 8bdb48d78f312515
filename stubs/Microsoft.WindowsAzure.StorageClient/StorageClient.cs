// Thin replacement of the old Azure storage client API (Microsoft.WindowsAzure.CloudStorageAccount,
// Microsoft.WindowsAzure.StorageClient): only the members that the image site calls, each handing
// on to NuGet's WindowsAzure.Storage 9.3.3.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Blob = Microsoft.WindowsAzure.Storage.Blob;

namespace Microsoft.WindowsAzure
{
    public class CloudStorageAccount
    {
        private readonly Storage.CloudStorageAccount account;

        private CloudStorageAccount(Storage.CloudStorageAccount account)
        {
            this.account = account;
        }

        public static CloudStorageAccount Parse(string value)
        {
            return new CloudStorageAccount(Storage.CloudStorageAccount.Parse(value));
        }

        public StorageClient.CloudBlobClient CreateCloudBlobClient()
        {
            return new StorageClient.CloudBlobClient(account.CreateCloudBlobClient());
        }
    }
}

namespace Microsoft.WindowsAzure.StorageClient
{
    public class CloudBlobClient
    {
        private readonly Blob.CloudBlobClient client;

        internal CloudBlobClient(Blob.CloudBlobClient client)
        {
            this.client = client;
        }

        public CloudBlobContainer GetContainerReference(string containerAddress)
        {
            return new CloudBlobContainer(client.GetContainerReference(containerAddress));
        }
    }

    public interface IListBlobItem
    {
        Uri Uri { get; }
    }

    public enum BlobContainerPublicAccessType
    {
        Off,
        Container,
        Blob
    }

    public class BlobContainerPermissions
    {
        public BlobContainerPublicAccessType PublicAccess { get; set; }
    }

    public class CloudBlobContainer
    {
        private readonly Blob.CloudBlobContainer container;

        internal CloudBlobContainer(Blob.CloudBlobContainer container)
        {
            this.container = container;
        }

        public bool CreateIfNotExist()
        {
            return container.CreateIfNotExists();
        }

        public void SetPermissions(BlobContainerPermissions permissions)
        {
            container.SetPermissions(new Blob.BlobContainerPermissions
            {
                PublicAccess = (Blob.BlobContainerPublicAccessType)Enum.Parse(
                    typeof(Blob.BlobContainerPublicAccessType), permissions.PublicAccess.ToString())
            });
        }

        /// <summary>
        /// The old storage client lists hierarchically by default, giving virtual directories as
        /// items; this stub always lists flat, so each item is a blob, including those under a
        /// virtual folder.
        /// </summary>
        public IEnumerable<IListBlobItem> ListBlobs()
        {
            return container.ListBlobs(null, true).Select(item => (IListBlobItem)new CloudBlob((Blob.CloudBlob)item));
        }

        /// <summary>A blob of this container by its name or by its whole address.</summary>
        public CloudBlob GetBlobReference(string blobAddressUri)
        {
            Uri address;
            if (Uri.TryCreate(blobAddressUri, UriKind.Absolute, out address) && address.Scheme.StartsWith("http"))
                return new CloudBlob(new Blob.CloudBlockBlob(address, container.ServiceClient.Credentials));
            return new CloudBlob(container.GetBlockBlobReference(blobAddressUri));
        }
    }

    /// <summary>A blob; its Metadata is a NameValueCollection, so a missing key reads as null.</summary>
    public class CloudBlob : IListBlobItem
    {
        private readonly Blob.CloudBlob blob;

        internal CloudBlob(Blob.CloudBlob blob)
        {
            this.blob = blob;
            Metadata = new NameValueCollection();
            CopyMetadata();
        }

        public Uri Uri
        {
            get { return blob.Uri; }
        }

        public NameValueCollection Metadata { get; private set; }

        public Blob.BlobProperties Properties
        {
            get { return blob.Properties; }
        }

        public void FetchAttributes()
        {
            blob.FetchAttributes();
            CopyMetadata();
        }

        public void UploadFromStream(Stream source)
        {
            ((Blob.CloudBlockBlob)blob).UploadFromStream(source);
        }

        public void SetMetadata()
        {
            blob.Metadata.Clear();
            foreach (string key in Metadata)
                blob.Metadata[key] = Metadata[key];
            blob.SetMetadata();
        }

        public void SetProperties()
        {
            blob.SetProperties();
        }

        public bool DeleteIfExists()
        {
            return blob.DeleteIfExists();
        }

        private void CopyMetadata()
        {
            Metadata.Clear();
            foreach (KeyValuePair<string, string> pair in blob.Metadata)
                Metadata[pair.Key] = pair.Value;
        }
    }
}
