<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdStormInlets" runat="server">
    <w:GridColumn ID="gcInletID" runat="server" HeaderText="Inlet" />
    <w:GridColumn ID="gcInletType" runat="server" HeaderText="Type" />
    <w:GridColumn ID="gcGrateType" runat="server" HeaderText="Grate type" />
    <w:GridColumn ID="gcLength" runat="server" HeaderText="Length" />
    <w:GridColumn ID="gcWidth" runat="server" HeaderText="Width" />
    <w:GridColumn ID="gcConnectionType" runat="server" HeaderText="Connection type" />
    <w:GridColumn ID="gcDist" runat="server" HeaderText="Distance" />
    <w:GridColumn ID="gcDistFrom" runat="server" HeaderText="from the" />
    <w:GridColumn ID="gcQualifier" runat="server" HeaderText="Address qualifier" />
  </w:Grid>
