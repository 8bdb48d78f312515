<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="ImageBlobStorage.Account.ChangePassword" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change Password</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" CancelDestinationPageUrl="~/" EnableViewState="false" SuccessPageUrl="ChangePasswordSuccess.aspx"
        ContinueDestinationPageUrl="ChangePasswordSuccess.aspx" NewPasswordRegularExpression="^.{6,}$"
        NewPasswordRegularExpressionErrorMessage="Passwords are required to be a minimum of 6 characters in length." />
</asp:Content>
