<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormLiftStationLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBLiftStationID" runat="server" Label="Lift station ID" SearchField="StormLiftStation.ID" />
           <w:EditBox ID="EBLiftStationType" runat="server" Label="Lift station type" SearchField="StormLiftStation.UnitType" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="EBDescription" runat="server" Label="Description" SearchField="StormLiftStation.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormLiftStation.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormLiftStation.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormLiftStation.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormLiftStation.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormLiftStation.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormLiftStation.ServiceStatus" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormLiftStation.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormLiftStation">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormLiftStation.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormLiftStation.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormLiftStation.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormLiftStation.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormLiftStation.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormLiftStation.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormLiftStation.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
