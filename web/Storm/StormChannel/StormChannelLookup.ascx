<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormChannelLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBChannelType" runat="server" Label="Channel type" SearchField="StormChannel.UnitType" />
           <w:AssetControl ID="ACChannelFrom" runat="server" Label="From" SearchField="StormChannel.UnitIDAsset.ID" />
           <w:AssetControl ID="ACChannelTo" runat="server" Label="To" SearchField="StormChannel.UnitID2Asset.ID" />
           <w:EditBox ID="EBParLineNo" runat="server" Label="Parallel line" SearchField="StormChannel.ParallelLineNumber" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormChannel.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormChannel.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormChannel.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormChannel.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormChannel.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormChannel.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormChannel.ServiceStatus" /></p>
        <p><w:EditBox ID="EBInletID" runat="server" Label="Inlet ID" />
           <w:EditBox ID="EBInletType" runat="server" Label="Inlet type" />
           <w:EditBox ID="EBMainType" runat="server" Label="Main type" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormChannel.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormChannel">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormChannel.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormChannel.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormChannel.UnitIDAsset_ID" HeaderText="From" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormChannel.UnitID2Asset_ID" HeaderText="To" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormChannel.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormChannel.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormChannel.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn8" runat="server" Bind="StormChannel.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn13" runat="server" Bind="StormChannel.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
