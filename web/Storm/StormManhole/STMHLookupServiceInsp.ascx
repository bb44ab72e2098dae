<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMHLookupServiceInsp" %>
<w:GroupBox ID="GroupBox1" runat="server" Text="Find service inspections">
  <p><w:EditBox ID="ebInspNum" runat="server" Label="Number" />
     <w:EditBox ID="inspTypeEditBox" runat="server" Label="Inspection type" SearchField="STMHServiceInspection.InspectionTypeCode" />
     <w:AssetControl ID="acAsset" runat="server" Label="Asset ID" SearchField="STMHServiceInspection.AssetID" /></p>
  <p><w:SearchRange ID="srSchedDate" runat="server" Label="Scheduled" SearchField="STMHServiceInspection.ScheduledDate" />
     <w:SearchRange ID="srCompDate" runat="server" Label="Completed" SearchField="STMHServiceInspection.CompletedDate" /></p>
</w:GroupBox>
<w:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <w:Grid ID="gLookupInsp" runat="server" Moniker="Welririx.AssetManagement.Storm.STMHServiceInspection" KeyColumn="InspectionNumber">
    <w:GridColumn ID="colInspectionNumber" runat="server" Bind="InspectionNumber" HeaderText="Number" />
    <w:GridColumn ID="colInspectionTypeCode" runat="server" Bind="InspectionTypeCode" HeaderText="Inspection type" />
    <w:GridColumn ID="colAssetID" runat="server" Bind="AssetID" HeaderText="Asset ID" />
    <w:GridColumn ID="colScheduledDate" runat="server" Bind="ScheduledDate" HeaderText="Scheduled" />
    <w:GridColumn ID="colCompletedDate" runat="server" Bind="CompletedDate" HeaderText="Completed" />
    <w:GridColumn ID="colCompletedBy" runat="server" Bind="CompletedBy" HeaderText="Completed by" />
  </w:Grid>
</w:SearchGridLayout>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
