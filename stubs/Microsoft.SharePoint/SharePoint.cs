// Stand-in for SharePoint's server object model (Microsoft.SharePoint): a site's lists are read
// from tab-separated data files, one a list, each named by the setting "SharePoint.List.<list>"
// (a path relative to the program's folder). The first line of a file names the fields; an empty
// field is null, as an empty column of a SharePoint item is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Web;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        private readonly string url;

        public SPSite(string requestUrl)
        {
            url = requestUrl.TrimEnd('/');
        }

        public SPWeb OpenWeb()
        {
            return new SPWeb(url);
        }

        public void Dispose()
        {
        }
    }

    public class SPWeb : IDisposable
    {
        internal SPWeb(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        public SPListCollection Lists
        {
            get { return new SPListCollection(); }
        }

        public void Dispose()
        {
        }
    }

    public class SPListCollection
    {
        public SPList this[string strListName]
        {
            get
            {
                string file = ConfigurationManager.AppSettings["SharePoint.List." + strListName];
                if (file == null)
                    throw new ArgumentException("List does not exist: " + strListName);
                return new SPList(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            }
        }
    }

    public class SPList
    {
        private readonly string dataFile;

        internal SPList(string dataFile)
        {
            this.dataFile = dataFile;
        }

        /// <summary>Every item of the list; the query's view sets no filter here.</summary>
        public SPListItemCollection GetItems(SPQuery query)
        {
            string[] lines = File.ReadAllLines(dataFile);
            string[] fields = lines[0].Split('\t');
            List<SPListItem> items = new List<SPListItem>();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                string[] values = lines[i].Split('\t');
                Dictionary<string, object> item = new Dictionary<string, object>();
                for (int f = 0; f < fields.Length; f++)
                    item[fields[f]] = f < values.Length && values[f].Length > 0 ? values[f] : null;
                items.Add(new SPListItem(item));
            }
            return new SPListItemCollection(items);
        }
    }

    public class SPQuery
    {
        public string ViewXml { get; set; }
    }

    public class SPListItemCollection : IEnumerable
    {
        private readonly List<SPListItem> items;

        internal SPListItemCollection(List<SPListItem> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class SPListItem
    {
        private readonly Dictionary<string, object> values;

        internal SPListItem(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public object this[string fieldName]
        {
            get
            {
                if (!values.ContainsKey(fieldName))
                    throw new ArgumentException("Field does not exist: " + fieldName);
                return values[fieldName];
            }
        }
    }

    /// <summary>The site of the current request: its HTTP request, or, inside a WCF operation
    /// where there is none, the address that the operation's message was sent to.</summary>
    public class SPContext
    {
        private SPContext(string siteUrl)
        {
            Web = new SPWeb(siteUrl);
        }

        public SPWeb Web { get; private set; }

        public static SPContext Current
        {
            get
            {
                HttpContext http = HttpContext.Current;
                if (http != null)
                    return new SPContext(new Uri(http.Request.Url, http.Request.ApplicationPath).ToString().TrimEnd('/'));
                if (OperationContext.Current == null)
                    return null;
                string to = OperationContext.Current.IncomingMessageHeaders.To.ToString();
                int services = to.IndexOf("/_vti_bin/", StringComparison.OrdinalIgnoreCase);
                return new SPContext(services >= 0 ? to.Substring(0, services) : new Uri(to).GetLeftPart(UriPartial.Authority));
            }
        }
    }
}

namespace Microsoft.SharePoint.Client.Services
{
    /// <summary>Marks a service that SharePoint's service host factory exposes over
    /// basicHttpBinding with a metadata exchange endpoint; the stand-in host reads the endpoints
    /// from the site's config instead.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BasicHttpBindingServiceMetadataExchangeEndpointAttribute : Attribute
    {
    }
}
