namespace ImageBlobStorage
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Label filePathLabel;

        protected global::System.Web.UI.WebControls.FileUpload imageUploadControl;

        protected global::System.Web.UI.WebControls.Label imageNameLabel;

        protected global::System.Web.UI.WebControls.TextBox imageNameBox;

        protected global::System.Web.UI.WebControls.Label categoryLabel;

        protected global::System.Web.UI.WebControls.DropDownList dropdwnCategory;

        protected global::System.Web.UI.WebControls.LinkButton lnkbtnSubmitImage;

        protected global::System.Web.UI.WebControls.LinkButton lnkbtnClearFields;

        protected global::System.Web.UI.WebControls.Label lblDataGrd;

        protected global::System.Web.UI.WebControls.GridView imageList;
    }
}
