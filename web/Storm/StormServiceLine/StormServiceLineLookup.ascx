<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormServiceLineLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBServiceLineID" runat="server" Label="Service line ID" SearchField="StormServiceLine.ID" />
           <w:EditBox ID="EBServiceLineType" runat="server" Label="Service line type" SearchField="StormServiceLine.ServiceLineType" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="ebDescription" runat="server" Label="Description" SearchField="StormServiceLine.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormServiceLine.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormServiceLine.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormServiceLine.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormServiceLine.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormServiceLine.MapNumber" />
           <w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" SearchField="StormServiceLine.ServiceStatus" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormServiceLine.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormServiceLine">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormServiceLine.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormServiceLine.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormServiceLine.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormServiceLine.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormServiceLine.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormServiceLine.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormServiceLine.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
