<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.ExchangeChildComponents" %>
<p>Child components the installed pump takes over:</p>
<w:Grid ID="gChildComponents" runat="server" KeyColumn="LinkKey">
  <w:GridColumn ID="gcComponentType" runat="server" Bind="ComponentType_Code" HeaderText="Component type" />
</w:Grid>
