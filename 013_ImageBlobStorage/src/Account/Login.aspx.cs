using System;
using System.Web;

namespace ImageBlobStorage.Account
{
    public partial class Login : System.Web.UI.Page
    {
		// handles page load event, fired when our login page is furst loaded
		// sets URL for the register hyplerlink and also sets the ReturnUrl to redirect
		// the user back to the page they originally requested after they've logged in
        protected void Page_Load(object sender, EventArgs e)
        {
            // Encoding keeps the nested URL's slashes and query characters from splitting this
            // link's query; with no ReturnUrl it yields an empty value.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
