<%@ Page Language="C#" %>
<%@ Import Namespace="CustomerBDCModel.AzureCustomers" %>
<script runat="server">
    // The external list of 009's BCS model: its ReadList finder, and its ReadItem specific finder
    // with GetCreditScore for the id in the query string.
    protected void Page_Load(object sender, EventArgs e)
    {
        customerList.DataSource = CustomerEntityService.ReadList();
        customerList.DataBind();
        string id = Request.QueryString["id"];
        if (id == null)
            return;
        try
        {
            customerItem.DataSource = new[] { CustomerEntityService.ReadItem(id) };
            customerItem.DataBind();
            creditScore.Text = "Credit score: " + new CustomerEntityService().GetCreditScore();
        }
        catch (Exception ex)
        {
            itemError.Text = ex.GetType().FullName + ": " + ex.Message;
        }
    }
</script>
<html>
<head><title>Customers</title></head>
<body>
<form id="customers" runat="server">
    <h2>Customers</h2>
    <asp:GridView ID="customerList" runat="server" />
    <h2>Customer</h2>
    <asp:DetailsView ID="customerItem" runat="server" />
    <asp:Label ID="creditScore" runat="server" />
    <asp:Label ID="itemError" runat="server" />
</form>
</body>
</html>
