<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdComponents" runat="server" Bind="StormLiftStation.STLSLinkComponents" KeyColumn="ComponentType.Code" CanDelete="true" OnRowDeleteRuleId="DeleteGridData">
    <w:GridColumn ID="gcComponentType" runat="server" Bind="ComponentType.Code" HeaderText="Component type" />
  </w:Grid>
