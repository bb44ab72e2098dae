<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdPumps" runat="server">
    <w:GridColumn ID="gcID" runat="server" HeaderText="Pump ID" />
    <w:GridColumn ID="gcPumpType" runat="server" HeaderText="Type" />
    <w:GridColumn ID="gcDescription" runat="server" HeaderText="Description" />
    <w:GridColumn ID="gcSerialNumber" runat="server" HeaderText="Serial number" />
    <w:GridColumn ID="gcDischargeSize" runat="server" HeaderText="Discharge size" />
    <w:GridColumn ID="gcFlow" runat="server" HeaderText="Flow" />
  </w:Grid>
