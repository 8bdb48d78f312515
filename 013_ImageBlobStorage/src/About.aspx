<%@ Page Title="About" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="ImageBlobStorage.About" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>Images stored in Azure blob storage, with a name, a category and the date they were submitted.</p>
</asp:Content>
