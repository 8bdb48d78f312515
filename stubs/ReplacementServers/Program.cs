// Starts the replacement servers on this machine's loopback: the city crime feed, the GetCustomers
// service and the SharePointCallingService. Addresses come from App.config.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace ReplacementServers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            new Thread(() => CrimeFeed.Serve(ConfigurationManager.AppSettings["CrimeFeedPrefix"], Path.Combine(folder, "CityCrime.tsv"))) { IsBackground = true }.Start();
            ServiceHost customers = new ServiceHost(typeof(CustomersService));
            customers.Open();
            ServiceHost sales = new ServiceHost(typeof(SharePointCallingService));
            sales.Open();
            Console.WriteLine("Replacement servers are running; Enter stops them.");
            Console.ReadLine();
        }
    }
}
