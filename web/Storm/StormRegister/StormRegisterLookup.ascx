<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormRegisterLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBComponentID" runat="server" Label="Register ID" SearchField="StormMeterRegister.ID" />
           <w:EditBox ID="EBComponentType" runat="server" Label="Register type" SearchField="StormMeterRegister.UnitType" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormMeterRegister.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormMeterRegister.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormMeterRegister.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormMeterRegister.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormMeterRegister.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormMeterRegister.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormMeterRegister.ServiceStatus" /></p>
        <p><w:EditBox ID="EBMeterID" runat="server" Label="Meter ID" />
           <w:EditBox ID="EBMeterType" runat="server" Label="Meter type" />
           <w:EditBox ID="EBPumpID" runat="server" Label="Pump ID" />
           <w:EditBox ID="EBPumpType" runat="server" Label="Pump type" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormMeterRegister.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormMeterRegister">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormMeterRegister.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormMeterRegister.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormMeterRegister.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormMeterRegister.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormMeterRegister.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormMeterRegister.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormMeterRegister.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
