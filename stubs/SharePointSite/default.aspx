<%@ Page Language="C#" %>
<%@ Register Assembly="SPSalesChartProject" Namespace="SPSalesChartProject.SalesChart" TagPrefix="chart" %>
<%@ Register Assembly="MortgateWebPart" Namespace="MortgateWebPart.MortgateInformation" TagPrefix="mortgage" %>
<%@ Register Assembly="DallasCrimeDataWebPart" Namespace="DallasCrimeDataWebPart.CrimeDataVisualWebPart" TagPrefix="crime" %>
<script runat="server">
    // Mono's WebPart can't render itself (its Panel's Direction is not implemented), so each zone
    // renders the child controls of its parts, as the part's own rendering would.
    protected void Page_Load(object sender, EventArgs e)
    {
        foreach (PlaceHolder zone in new[] { salesChartZone, mortgageZone, crimeZone })
            zone.SetRenderMethodDelegate(RenderParts);
    }

    static void RenderParts(HtmlTextWriter writer, Control zone)
    {
        foreach (Control part in zone.Controls)
            foreach (Control child in part.Controls)
                child.RenderControl(writer);
    }
</script>
<html>
<head><title>Sales portal</title></head>
<body>
<form id="portal" runat="server">
    <h2>Sales chart</h2>
    <asp:PlaceHolder ID="salesChartZone" runat="server"><chart:SalesChart ID="salesChart" runat="server" /></asp:PlaceHolder>
    <h2>Mortgage rates</h2>
    <asp:PlaceHolder ID="mortgageZone" runat="server"><mortgage:MortgateInformation ID="mortgage" runat="server" /></asp:PlaceHolder>
    <h2>Dallas crime data</h2>
    <asp:PlaceHolder ID="crimeZone" runat="server"><crime:CrimeDataVisualWebPart ID="crime" runat="server" /></asp:PlaceHolder>
    <p><a href="customers.aspx">Customers (external list)</a></p>
</form>
</body>
</html>
