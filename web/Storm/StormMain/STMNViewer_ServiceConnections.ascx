<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdServiceConnections" runat="server">
    <w:GridColumn ID="gcSLID" runat="server" HeaderText="Service line" />
    <w:GridColumn ID="gcDiam" runat="server" HeaderText="Diameter" />
    <w:GridColumn ID="gcTapDist" runat="server" HeaderText="Tap distance" />
    <w:GridColumn ID="gcTapDistFrom" runat="server" HeaderText="from the" />
    <w:GridColumn ID="gcQualifier" runat="server" HeaderText="Address qualifier" />
  </w:Grid>
