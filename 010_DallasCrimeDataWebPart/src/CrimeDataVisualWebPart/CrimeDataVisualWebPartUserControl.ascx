<%@ Control Language="C#" AutoEventWireup="true" Inherits="DallasCrimeDataWebPart.CrimeDataVisualWebPart.CrimeDataVisualWebPartUserControl" %>
<asp:GridView ID="datagrdDallasData" runat="server" />
<asp:Button ID="btnGetData" runat="server" Text="Get Crime Data" OnClick="btnGetData_Click" />
