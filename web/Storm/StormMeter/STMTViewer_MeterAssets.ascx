<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gComponents" runat="server" KeyColumn="gcAssetKey">
    <w:GridColumn ID="gcID" runat="server" HeaderText="Component ID" />
    <w:GridColumn ID="gcDesc" runat="server" HeaderText="Description" />
  </w:Grid>
