<%@ Page Title="Home" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ImageBlobStorage._Default" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Images in blob storage</h2>
    <p>
        <asp:Label ID="filePathLabel" runat="server" Text="Image file:" AssociatedControlID="imageUploadControl" />
        <asp:FileUpload ID="imageUploadControl" runat="server" />
    </p>
    <p>
        <asp:Label ID="imageNameLabel" runat="server" Text="Image name:" AssociatedControlID="imageNameBox" />
        <asp:TextBox ID="imageNameBox" runat="server" />
    </p>
    <p>
        <asp:Label ID="categoryLabel" runat="server" Text="Category:" AssociatedControlID="dropdwnCategory" />
        <asp:DropDownList ID="dropdwnCategory" runat="server">
            <asp:ListItem>Landscape</asp:ListItem>
            <asp:ListItem>Portrait</asp:ListItem>
            <asp:ListItem>Animals</asp:ListItem>
            <asp:ListItem>Other</asp:ListItem>
        </asp:DropDownList>
    </p>
    <p>
        <asp:LinkButton ID="lnkbtnSubmitImage" runat="server" Text="Submit" OnClick="lnkbtnSubmitImage_Click" />
        <asp:LinkButton ID="lnkbtnClearFields" runat="server" Text="Clear" OnClick="lnkbtnClearFields_Click" />
    </p>
    <asp:Label ID="lblDataGrd" runat="server" Text="Uploaded images" />
    <asp:GridView ID="imageList" runat="server" AutoGenerateColumns="false" DataKeyNames="FileUri" OnRowCommand="RowCommandHandler">
        <Columns>
            <asp:ImageField DataImageUrlField="FileUri" ControlStyle-Width="100" />
            <asp:HyperLinkField DataNavigateUrlFields="FileUri" DataTextField="ImageName" HeaderText="Name" />
            <asp:BoundField DataField="Category" HeaderText="Category" />
            <asp:BoundField DataField="DateSubmitted" HeaderText="Date" />
            <asp:ButtonField CommandName="DeleteImage" Text="Delete" />
        </Columns>
    </asp:GridView>
</asp:Content>
