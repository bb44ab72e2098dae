<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormMainLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBMainType" runat="server" Label="Main type" SearchField="StormMain.UnitType" />
           <w:AssetControl ID="ACMainFrom" runat="server" Label="From" SearchField="StormMain.UnitIDAsset.ID" />
           <w:AssetControl ID="ACMainTo" runat="server" Label="To" SearchField="StormMain.UnitID2Asset.ID" />
           <w:EditBox ID="EBParLineNo" runat="server" Label="Parallel line" SearchField="StormMain.ParallelLineNumber" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormMain.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormMain.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormMain.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormMain.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormMain.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormMain.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormMain.ServiceStatus" /></p>
        <p><w:EditBox ID="EBInletID" runat="server" Label="Inlet ID" />
           <w:EditBox ID="EBInletType" runat="server" Label="Inlet type" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormMain.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormMain">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormMain.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormMain.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormMain.UnitIDAsset_ID" HeaderText="From" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormMain.UnitID2Asset_ID" HeaderText="To" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormMain.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormMain.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormMain.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn8" runat="server" Bind="StormMain.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn13" runat="server" Bind="StormMain.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
