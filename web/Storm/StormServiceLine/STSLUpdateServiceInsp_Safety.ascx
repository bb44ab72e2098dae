<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:TabPage ID="tpInfo" runat="server">
<p>Safety messages</p>
<w:Grid ID="gdSafetyMessage" runat="server">
  <w:GridColumn ID="gcSafetyMessageKey" runat="server" Bind="Message" HeaderText="Safety message" />
  <w:GridColumn ID="gcSortOrder" runat="server" HeaderText="Sort order" />
</w:Grid>
</w:TabPage>
