<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gDrainConnections" runat="server" Bind="StormChannel.DrainageConnections" KeyColumn="DrainageKey" CanAdd="true" CanEdit="true" OnRowAddRuleId="OnDrainConnectionsAdd" OnRowChangeRuleId="OnDrainConnectionsUpd" OnDoubleClickRuleId="OnDrainConnectionsUpd">
    <w:GridColumn ID="gcDrainID" runat="server" Bind="DrainID" HeaderText="Drain ID" />
    <w:GridColumn ID="gcDrainType" runat="server" Bind="DrainType" HeaderText="Drain type" />
    <w:GridColumn ID="gcSize" runat="server" Bind="Size" HeaderText="Size" />
    <w:GridColumn ID="gcSizeUOM" runat="server" Bind="SizeUOM" HeaderText="Unit" />
  </w:Grid>
