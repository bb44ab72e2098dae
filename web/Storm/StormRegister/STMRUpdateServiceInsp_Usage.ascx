<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:TabPage ID="tpInfo" runat="server">
<p>Resource usage</p>
<w:Grid ID="gResourceUsage" runat="server" Bind="ResourceUsages" KeyColumn="UsageKey">
  <w:GridColumn ID="colResourceKind" runat="server" Bind="ResourceKind" HeaderText="Kind" />
  <w:GridColumn ID="colResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="colQuantity" runat="server" Bind="Quantity" HeaderText="Quantity" />
  <w:GridColumn ID="colUsageDate" runat="server" Bind="UsageDate" HeaderText="Date" />
</w:Grid>
</w:TabPage>
