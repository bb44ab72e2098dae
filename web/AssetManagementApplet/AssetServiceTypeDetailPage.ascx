<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdDetailPages" runat="server" Bind="DetailLinks" KeyColumn="DetailKey">
  <w:GridColumn ID="colDetailCode" runat="server" Bind="DetailCode" HeaderText="Detail page" />
</w:Grid>
<w:NavigationBar ID="nbDetailPages" runat="server">
  <w:Button ID="btnAdd" runat="server" Text="Add" Rule="OnAddDetailPage" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
