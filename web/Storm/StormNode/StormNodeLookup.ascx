<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormNodeLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBNodeID" runat="server" Label="Node ID" SearchField="StormNode.ID" />
           <w:EditBox ID="EBUnitType" runat="server" Label="Node type" SearchField="StormNode.UnitType" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormNode.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormNode.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormNode.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormNode.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormNode.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" SearchField="StormNode.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormNode.ServiceStatus" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormNode.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormNode">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormNode.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormNode.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormNode.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormNode.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormNode.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormNode.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormNode.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:Grid ID="Grid1" runat="server" />
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
