/*
 * Hosts SPListenerSvc in a console process by opening a WCF ServiceHost, keeping it open until
 * Enter is pressed, then closing it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Resources;

namespace SPListenerService
{
    class Program
    {
        private static ServiceHost mySvcHost = null;

        static void Main(string[] args)
        {
            mySvcHost = new ServiceHost(typeof(SPListenerSvc));
            mySvcHost.Open();

            Console.WriteLine("Sales Data info service is running.");
            Console.WriteLine("Hit [Enter] to exit application...");
            // Blocking here keeps the host open; closing the console skips Close.
            Console.ReadLine();

            mySvcHost.Close();
        }
    }
}
