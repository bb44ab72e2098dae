<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormMiscellaneousLookup" %>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:TabPane ID="gdSearchTabPane" runat="server">
    <w:TabPage ID="Criteria" runat="server" Text="Criteria">
      <w:GroupBox ID="GroupBox1" runat="server">
        <p><w:EditBox ID="EBMiscID" runat="server" Label="Miscellaneous ID" SearchField="StormMiscellaneous.ID" />
           <w:EditBox ID="EBMiscType" runat="server" Label="Miscellaneous type" SearchField="StormMiscellaneous.UnitType" />
           <w:DropDownBox ID="ddbStatus" runat="server" Label="Status" Options="Active,Expired" /></p>
        <p><w:EditBox ID="EBDescription" runat="server" Label="Description" SearchField="StormMiscellaneous.UnitDesc" /></p>
        <p><w:EditBox ID="EBArea" runat="server" Label="Area" SearchField="StormMiscellaneous.Area.Code" />
           <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" SearchField="StormMiscellaneous.SubArea.Code" />
           <w:EditBox ID="EBDistrict" runat="server" Label="District" SearchField="StormMiscellaneous.District.Code" />
           <w:EditBox ID="EBLocation" runat="server" Label="Location" SearchField="StormMiscellaneous.Location.Code" /></p>
        <p><w:EditBox ID="EBMapNo" runat="server" Label="Map number" SearchField="StormMiscellaneous.MapNumber" /></p>
        <p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" SearchField="StormMiscellaneous.Ownership" />
           <w:EditBox ID="EBSpecialInstructions" runat="server" Label="Special instructions" /></p>
        <p><w:Label ID="Label1" runat="server" Text="Installed" /> <w:SearchRange ID="SearchRange1" runat="server" SearchField="StormMiscellaneous.InstalledDate" /></p>
        <p><w:Label ID="lblAddress" runat="server" Text="Address" /> <w:UserControlContainer ID="UserControlContainer2" runat="server" /></p>
      </w:GroupBox>
    </w:TabPage>
    <w:TabPage ID="List" runat="server" Text="List">
      <w:Grid ID="gdSearch" runat="server" Moniker="Welririx.AssetManagement.Storm.StormMiscellaneous">
        <w:GridColumn ID="gridColumn1" runat="server" Bind="StormMiscellaneous.ID" HeaderText="ID" />
        <w:GridColumn ID="gridColumn2" runat="server" Bind="StormMiscellaneous.UnitDesc" HeaderText="Description" />
        <w:GridColumn ID="gridColumn3" runat="server" Bind="StormMiscellaneous.Area_Code" HeaderText="Area" />
        <w:GridColumn ID="gridColumn4" runat="server" Bind="StormMiscellaneous.District_Code" HeaderText="District" />
        <w:GridColumn ID="gridColumn5" runat="server" Bind="StormMiscellaneous.MapNumber" HeaderText="Map number" />
        <w:GridColumn ID="gridColumn6" runat="server" Bind="StormMiscellaneous.ServiceStatus" HeaderText="Service status" />
        <w:GridColumn ID="gridColumn7" runat="server" Bind="StormMiscellaneous.InstalledDate" HeaderText="Installed" />
      </w:Grid>
      <w:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
    </w:TabPage>
  </w:TabPane>
  <w:NavigationBar ID="NavigationBar1" runat="server">
    <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  </w:NavigationBar>
</w:SearchGridLayout>
