// Replacement for the data marketplace's city crime feed (Data.ashx/data.gov/Crimes/CityCrime):
// serves that path as an OData Atom feed computed from CityCrime.tsv (first line: the column
// names, State among them), honouring $filter=State eq '...' (a quote in the state doubled) and
// $top. It asks for Basic credentials and takes any (a sign-in stand-in).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ReplacementServers
{
    public static class CrimeFeed
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace Metadata = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        static readonly XNamespace Data = "http://schemas.microsoft.com/ado/2007/08/dataservices";

        public static void Serve(string prefix, string dataFile)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Headers["Authorization"] == null)
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"CityCrime\"");
                    context.Response.Close();
                    continue;
                }
                try
                {
                    byte[] body = Encoding.UTF8.GetBytes(Feed(dataFile, context.Request.QueryString["$filter"], context.Request.QueryString["$top"]).ToString());
                    context.Response.ContentType = "application/atom+xml;charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (FormatException e)
                {
                    context.Response.StatusCode = 400;
                    context.Response.StatusDescription = e.Message;
                }
                context.Response.Close();
            }
        }

        public static XDocument Feed(string dataFile, string filter, string top)
        {
            string[] lines = File.ReadAllLines(dataFile).Where(l => l.Length > 0).ToArray();
            string[] columns = lines[0].Split('\t');
            var rows = lines.Skip(1).Select(l => l.Split('\t'));
            if (!string.IsNullOrEmpty(filter))
            {
                Match state = Regex.Match(filter, @"^\s*State\s+eq\s+'((?:[^']|'')*)'\s*$");
                if (!state.Success)
                    throw new FormatException("Only $filter=State eq '...' is served");
                int column = Array.IndexOf(columns, "State");
                rows = rows.Where(r => r[column] == state.Groups[1].Value.Replace("''", "'"));
            }
            if (!string.IsNullOrEmpty(top))
                rows = rows.Take(int.Parse(top));
            // Unlike an OData Atom feed, whose entries carry id, title and updated elements as
            // Atom requires, each entry here holds only its content properties, every value kept
            // as the string read from the file.
            return new XDocument(new XElement(Atom + "feed",
                new XAttribute(XNamespace.Xmlns + "m", Metadata), new XAttribute(XNamespace.Xmlns + "d", Data),
                new XElement(Atom + "title", "CityCrime"),
                rows.Select(r => new XElement(Atom + "entry",
                    new XElement(Atom + "content", new XAttribute("type", "application/xml"),
                        new XElement(Metadata + "properties",
                            columns.Select((name, i) => new XElement(Data + name, r[i]))))))));
        }
    }
}
