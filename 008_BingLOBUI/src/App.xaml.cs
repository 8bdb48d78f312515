/*
 * Starts the Silverlight application by making MainPage the root visual, and turns any exception
 * left unhandled outside a debugger into a JavaScript Error thrown in the hosting browser page, so
 * the app keeps running. It also declares two plain data holders for store records. StoreDetails
 * carries a parsed map Location plus opening hours for the pushpins. StoreInfo carries the name,
 * address and phone, with coordinates kept as strings.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace Bing_LOB_UI
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // MainPage becomes the whole UI, and its Loaded handler starts the store data load.
            this.RootVisual = new MainPage();

        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism.
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // NOTE: This will allow the application to continue running after an exception has been thrown
                // but not handled. 
                e.Handled = true;
                // BeginInvoke defers the report until this handler has returned, so the DOM call
                // runs as a separate dispatcher item rather than during exception dispatch.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Backslashes are doubled first so the \n sequences added afterwards are not
                // doubled again. CRLF is replaced before lone LF and CR so a pair gives one \n,
                // not two. For example, a message reading Bad "x" followed by CRLF becomes Bad
                // 'x'\n, which fits inside one double-quoted JavaScript string.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");

                // Throwing from script hands the text to the browser's own error reporting.
                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }

    }

    /// <summary>
    /// One store as drawn on the map; MainPage builds these from list items and reads them to build
    /// pushpin descriptions and zoom targets.
    /// </summary>
    public class StoreDetails
    {
        private Microsoft.Maps.MapControl.Location _StoreLocation;
        private string _StoreName;
        private string _StoreAddress;
        private string _StorePhone;
        private string _StoreHours;

        public Microsoft.Maps.MapControl.Location StoreLocation
        {
            get { return _StoreLocation; }
            set { _StoreLocation = value; }
        }

        public string StoreName
        {
            get { return _StoreName; }
            set { _StoreName = value; }
        }

        public string StoreAddress
        {
            get { return _StoreAddress; }
            set { _StoreAddress = value; }
        }

        public string StorePhone
        {
            get { return _StorePhone; }
            set { _StorePhone = value; }
        }
    

        public string StoreHours
        {
            get { return _StoreHours; }
            set { _StoreHours = value; }
        }
    
    }

    /// <summary>
    /// Summary row bound to the store list box; MainPage fills only name, address and phone,
    /// leaving Latitude and Longitude unset.
    /// </summary>
    public class StoreInfo
    {
        private string _StoreName;
        private string _StoreAddress;
        private string _StorePhone;
        private string _Latitude;
        private string _Longitude;


        public string StoreName
        {
            get { return _StoreName; }
            set { _StoreName = value; }
        }

        public string StoreAddress
        {
            get { return _StoreAddress; }
            set { _StoreAddress = value; }
        }

        public string StorePhone
        {
            get { return _StorePhone; }
            set { _StorePhone = value; }
        }

        public string Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        public string Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
    }

}
