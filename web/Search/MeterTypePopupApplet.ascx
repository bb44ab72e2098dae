<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbCriteria" runat="server">
  <p><w:EditBox ID="ebMeterCode" runat="server" Label="Code" />
     <w:EditBox ID="ebDescription" runat="server" Label="Description" />
     <w:CheckBox ID="cbEffectiveOnly" runat="server" Label="Effective only" Checked="true" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbSearch" runat="server">
  <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
<w:Grid ID="sGrid" runat="server" Moniker="Welririx.AssetManagement.Storm.StormMeterType">
  <w:GridColumn ID="gcCode" runat="server" Bind="StormMeterType.Code" HeaderText="Code" />
  <w:GridColumn ID="gcDescription" runat="server" Bind="StormMeterType.Description" HeaderText="Description" />
  <w:GridColumn ID="gcUnitOfMeasure" runat="server" Bind="StormMeterType.UnitOfMeasure" HeaderText="Unit" />
  <w:GridColumn ID="gcEffectiveDate" runat="server" Bind="StormMeterType.EffectiveDate" HeaderText="Effective" />
  <w:GridColumn ID="gcExpireDate" runat="server" Bind="StormMeterType.ExpireDate" HeaderText="Expires" />
</w:Grid>
