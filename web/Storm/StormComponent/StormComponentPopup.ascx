<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormComponentPopup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:GroupBox ID="GroupBox1" runat="server">
    <p><w:EditBox ID="EBAssetID" runat="server" Label="ID" SearchField="StormMeterComponent.ID" />
       <w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormMeterComponent.UnitDesc" />
       <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" Text="Active" /></p>
    <p><w:EditBox ID="EBUnitType" runat="server" Label="Unit type" />
       <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormMeterComponent.ServiceStatus" />
       <w:EditBox ID="EBMapNumber" runat="server" Label="Map number" SearchField="StormMeterComponent.MapNumber" /></p>
    <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormMeterComponent.Area.Code" />
       <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormMeterComponent.SubArea.Code" />
       <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormMeterComponent.District.Code" />
       <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormMeterComponent.Location.Code" /></p>
    <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormMeterComponent.InstalledDate" /></p>
    <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
  </w:GroupBox>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
    <w:Button ID="btnSelect" runat="server" Text="Select" Rule="Rule_SelectInGrid" />
    <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
  </w:NavigationBar>
  <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormMeterComponent">
    <w:GridColumn ID="gridColumn1" runat="server" Bind="StormMeterComponent.ID" HeaderText="ID" />
    <w:GridColumn ID="gridColumn2" runat="server" Bind="StormMeterComponent.UnitDesc" HeaderText="Description" />
  </w:Grid>
  <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
</w:SearchGridLayout>
