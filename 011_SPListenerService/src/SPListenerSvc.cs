using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Resources;

namespace SPListenerService
{
    public class SPListenerSvc : IEmployeeInfoSvc, Shared.IEmployeeInfoSvc
    {
        // The same list as GetSales, in the contract that the cloud forwarder calls through the
        // relay.
        List<Shared.Sales> Shared.IEmployeeInfoSvc.GetEmployees()
        {
            return ((IEmployeeInfoSvc)this).GetSales().ConvertAll(s => new Shared.Sales
            {
                Company = s.Company, Contact = s.Contact, FY09Sales = s.FY09Sales, FY10Sales = s.FY10Sales, FY11Sales = s.FY11Sales
            });
        }

        // reads the Sales list in SharePoint and returns its
        // items as a collection for display.
        List<Sales> IEmployeeInfoSvc.GetSales()
        {
            // Call the collection in SP
            List<Sales> myCol = new List<Sales>();

            Console.WriteLine("GetSalesData method called...");
            // insert a call to the collection in SharePoint.
            using (SPSite oSite = new
                SPSite("http://salesportal.example"))
            {
                // OpenWeb with no argument opens the site's root web; both objects are disposed
                // when the using blocks end.
                using (SPWeb oWeb = oSite.OpenWeb())
                {
                    // build variable to work with list object
                    SPList oList = oWeb.Lists["Sales"];

                    // build a query object to cycle through the list
                    SPQuery oQuery = new SPQuery();
                    // An empty view sets no filter or ordering, so the query matches every item in
                    // the list.
                    oQuery.ViewXml = "<View/>";

                    //build your items collection
                    SPListItemCollection collItems = oList.GetItems(oQuery);

                    // run through your items collection and add 
                    // the item to your collection object.
                    foreach (SPListItem oItem in collItems)
                    {
                        Sales s = new Sales();

                        // A field that is empty on an item is passed on as an empty string.
                        s.Company = Convert.ToString(oItem["Title"]);
                        s.Contact = Convert.ToString(oItem["Contact"]);
                        // Sales figures are passed on as text, in the form the list returns them.
                        s.FY09Sales = Convert.ToString(oItem["FY09"]);
                        s.FY10Sales = Convert.ToString(oItem["FY10"]);
                        s.FY11Sales = Convert.ToString(oItem["FY11"]);

                        // Add the object onto the list
                        myCol.Add(s);
                      }
                   }
                }

            // return the collection    
            return myCol;
           }
        }
    }
