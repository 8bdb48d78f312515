using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace ImageBlobStorage.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Null when the query string has no ReturnUrl; null passes through, and the
            // created-user handler then falls back to the site root.
            string returnUrl = Request.QueryString["ReturnUrl"];
            // only a path on this site: an address with a host of its own would take the new user elsewhere
            if (returnUrl != null && (!returnUrl.StartsWith("/") || returnUrl.StartsWith("//") || returnUrl.StartsWith("/\\")))
                returnUrl = null;
            // RegisterUser_CreatedUser reads this back as its redirect target, so only the
            // filtered value may be stored here.
            RegisterUser.ContinueDestinationPageUrl = returnUrl;
        }

		// fires after user has been successfully added to our site's
		// memberships services
        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
			// with the first argument represents the username of the person
			// who's being registered, and the second argument represents
			// whether the regidtered user shoiuld be remembered when their session closes,
			// and in this case we don't want to store the cookie information and have
			// function intentiokally passs in f
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;	// the original page that the user tried to access before login

            // Null or empty when no usable ReturnUrl came in; "~/" resolves to the application
            // root.
            if (String.IsNullOrEmpty(continueUrl)) {
                continueUrl = "~/";
            }
            // Redirect ends the response, so nothing placed after this line would run.
            Response.Redirect(continueUrl);
        }
    }
}
