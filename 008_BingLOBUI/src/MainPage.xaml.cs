/*
 * Loads store records from a SharePoint list through the client object model and shows them both
 * in a list box and as pushpins on a Bing map. On Loaded, GetSPListData queues a query and runs it
 * asynchronously; the success callback marshals FillStoreList onto the UI thread. FillStoreList
 * builds two parallel lists from every item, binds the summaries, then has AddStoresToMap draw one
 * pin per StoreDetails. Hovering a pin fills and places a shared tooltip, and the zoom button
 * finds the selected summary's store by name and centers the map there. The context and
 * bcsStoreList fields must persist from the request to its callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Maps.MapControl;

using System.Windows.Browser;
using Microsoft.SharePoint.Client;

namespace Bing_LOB_UI
{
    public partial class MainPage : UserControl
    {
        private ClientContext clientContext = null;
        private Web web = null;

        private List<StoreDetails> storeDetailsList = new List<StoreDetails>();
        private List<StoreInfo> listOfStoreSummaries = new List<StoreInfo>();

        MapLayer OtherStores = new MapLayer();

        public MainPage()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            GetListsDataFromSharePoint();
        }

        private void GetListsDataFromSharePoint()
        {
            GetSPListData();

        }


        /// <summary>
        /// Assigned by LoadQuery before the request is sent; its items exist only once the
        /// asynchronous query succeeds, and FillStoreList is the only reader.
        /// </summary>
        IEnumerable<ListItem> bcsStoreList;

        private void GetSPListData()
        {
            // The context is kept, not disposed here: the request is still pending when
            // ExecuteQueryAsync returns.
            clientContext = new ClientContext("http://stores-portal.example");
            web = clientContext.Web;
            // Queues retrieval of the web's properties in the same batch as the list query.
            clientContext.Load(web);
            List targetList = web.Lists.GetByTitle("Stores_From_Azure");
            CamlQuery query = new CamlQuery();
            ListItemCollection targetListItems = targetList.GetItems(query);
            // Nothing is sent yet; the returned enumerable is filled when the batch executes.
            bcsStoreList = clientContext.LoadQuery(targetListItems);
            // Both callbacks arrive off the UI thread, which is why each one goes through
            // Dispatcher.BeginInvoke before touching controls.
            clientContext.ExecuteQueryAsync(OnStoresRequestSucceeded, OnRequestFailed);
        }

        private void OnStoresRequestSucceeded(object sender, ClientRequestSucceededEventArgs e)
        {
            this.Dispatcher.BeginInvoke(FillStoreList);
        }

        //Handle the failed request event on executeQueryAsync
        private void OnRequestFailed(object sender, ClientRequestFailedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(delegate { MessageBox.Show("Error:  " + e.Message); });
        }



        private void FillStoreList()
        {
            // Clearing storeDetailsList means the pins drawn from it reflect only this result.
            storeDetailsList.Clear();            

            foreach (var storeItem in bcsStoreList)
            {
                
                StoreDetails storeDetails = new StoreDetails();
                // Fields are read by position in FieldValues, not by name. Positions 3 to 5 feed
                // name, address and phone, 6 and 7 feed latitude and longitude, and 8 feeds hours,
                // so reordering the list's columns shifts every value.
                storeDetails.StoreName = storeItem.FieldValues.ElementAt(3).Value.ToString();
                storeDetails.StoreAddress = storeItem.FieldValues.ElementAt(4).Value.ToString();
                storeDetails.StorePhone = storeItem.FieldValues.ElementAt(5).Value.ToString();
                storeDetails.StoreHours = storeItem.FieldValues.ElementAt(8).Value.ToString();
                storeDetails.StoreLocation = new Location(Convert.ToDouble(storeItem.FieldValues.ElementAt(6).Value.ToString()), Convert.ToDouble(storeItem.FieldValues.ElementAt(7).Value.ToString()));
                storeDetailsList.Add(storeDetails);

                
                // The summary copy is what the list box shows and what the zoom button later
                // matches by name.
                StoreInfo storeInfo = new StoreInfo();
                storeInfo.StoreName = storeItem.FieldValues.ElementAt(3).Value.ToString();
                storeInfo.StoreAddress = storeItem.FieldValues.ElementAt(4).Value.ToString();
                storeInfo.StorePhone = storeItem.FieldValues.ElementAt(5).Value.ToString();
                listOfStoreSummaries.Add(storeInfo);

            }


            // A plain List raises no change notifications, so items added after this assignment do
            // not appear unless ItemsSource is set again.
            lstStores.ItemsSource = listOfStoreSummaries;

            AddStoresToMap();

        }


        private void AddStoresToMap()
        {   
            Pushpins.Children.Clear();
            for (int j = 0; j < storeDetailsList.Count; j++)
            {
                // The description is stored in the pin's Tag and shown by the hover tooltip.
                string description = 
                            "Store: " + storeDetailsList[j].StoreName 
                            + "\nAddress: " + storeDetailsList[j].StoreAddress 
                            + "\nPhone: " + storeDetailsList[j].StorePhone 
                            + "\nHours: " + storeDetailsList[j].StoreHours;
                CreatePushpin(storeDetailsList[j].StoreLocation, description);
                
            }

        }

        private void CreatePushpin(Location location, string description)
        {
            Pushpin pushpin = new Pushpin();
            pushpin.Width = 7;
            pushpin.Height = 10;
            pushpin.Tag = description;
            pushpin.Location = location;
            // Center origin puts the middle of the 7×10 pin on the store's coordinates.
            Pushpins.AddChild(pushpin, location, PositionOrigin.Center);
            pushpin.MouseEnter += Shape_MouseEnter;
            pushpin.MouseLeave += Shape_MouseLeave;
        }

        void Shape_MouseEnter(object sender, MouseEventArgs e)
        {
            // Relies on ToString returning the full type name; any other sender is treated as a
            // MapPolygon.
            if (sender.ToString() == "Microsoft.Maps.MapControl.Pushpin")
            {
                Pushpin shape = sender as Pushpin;
                // Raising the z-index to 500 keeps the hovered shape above its neighbours, and
                // MouseLeave drops it back to 100.
                Canvas.SetZIndex(shape, 500);
                this.StoreTooltipText.Text = shape.Name;
                this.StoreTooltipDescription.Text = shape.Tag.ToString();
            }
            else
            {
                MapPolygon shape = sender as MapPolygon;
                Canvas.SetZIndex(shape, 500);
                this.StoreTooltipText.Text = "ID: " + shape.Name;
                this.StoreTooltipDescription.Text = shape.Tag.ToString();
            }

            Point p = e.GetPosition(MainMap);
            // Converts the cursor's viewport point to a geographic Location because the tooltip is
            // positioned inside the map layer.
            Location locationTooltip = MainMap.ViewportPointToLocation(p);            
            MapLayer.SetPosition(Tooltip, locationTooltip);
            // Offsets the tooltip 25 pixels right and 50 up from the cursor position.
            MapLayer.SetPositionOffset(Tooltip, new Point(25, -50));
            
            Tooltip.Visibility = Visibility.Visible;
         
        }

        void Shape_MouseLeave(object sender, MouseEventArgs e)
        {
            // Casting to UIElement lets one leave handler serve both pins and polygons.
            UIElement shape = sender as UIElement;
            Canvas.SetZIndex(shape, 100);
            Tooltip.Visibility = Visibility.Collapsed;                     
        }

        private void btnZoomOnStore_Click(object sender, RoutedEventArgs e)
        {
            // If no stored name matches, the view centers on this freshly created Location.
            Location locationStore = new Location();
            StoreInfo storeItemSelection = (StoreInfo)lstStores.SelectedItem;
            if (storeItemSelection == null)
            {
                return;
            }

            string storeNameFilter = storeItemSelection.StoreName;

            IEnumerable<StoreDetails> storeLocationQuery =
              from store in storeDetailsList
              where store.StoreName == storeNameFilter
              select store;

            // When several stores share a name, the loop keeps the last match.
            foreach (StoreDetails store in storeLocationQuery)
            {
                locationStore = store.StoreLocation;
            }            
            // Centers on the store at zoom level 10.
            MainMap.SetView(locationStore, 10);



        }



    }

}
