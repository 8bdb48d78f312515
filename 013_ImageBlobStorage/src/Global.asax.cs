using System;
using System.Web;
using Microsoft.WindowsAzure.ServiceRuntime;

namespace ImageBlobStorage
{
    

    public class Global : System.Web.HttpApplication
    {
        private static Action<string, Func<string, bool>> s_configurationPublisher;

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

        }

        void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started

        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }

        /// <summary>
        /// Reads a setting from the role's service configuration and hands its value to the given
        /// publisher. The publisher's returned flag is not examined here.
        /// </summary>
        private static void InitializeConfigurationPublisher(string configName, Func<string, bool> configSettingPublisher)
        {
            string configurationValue = RoleEnvironment.GetConfigurationSettingValue(configName);
            configSettingPublisher(configurationValue);
        }
    }
}
