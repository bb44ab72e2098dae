<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:NavigationBar ID="nbDetailPop" runat="server">
  <w:Button ID="btnSelectPage" runat="server" Text="Pick a detail page" Rule="OnSelectDetailPage" />
  <w:Button ID="btnCreatePage" runat="server" Text="New detail page" Rule="OnCreateDetailPage" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
