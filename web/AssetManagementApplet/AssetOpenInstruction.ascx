<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbInstructions" runat="server" Text="Inspection type">
  <p><w:Label ID="lblCode" runat="server" Bind="InspType.Code" /> <w:Label ID="lblDescription" runat="server" Bind="InspType.Description" /></p>
  <p>Instructions</p>
  <p><w:Label ID="lblInstructions" runat="server" Bind="InspType.Instructions" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbInstructions" runat="server">
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
