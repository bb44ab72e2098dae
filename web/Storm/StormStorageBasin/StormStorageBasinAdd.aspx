<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm storage basin</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBSurfaceArea" runat="server" Label="Surface area" Bind="StormStorageBasin.SurfaceArea" /> <w:DropDownBox ID="ddbAreaUOM" runat="server" Label="unit" Bind="StormStorageBasin.SurfaceAreaUOM" /></p>
  <p><w:EditBox ID="EBDeadStorage" runat="server" Label="Dead storage" Bind="StormStorageBasin.DeadStorage" /> <w:DropDownBox ID="ddbDStorUOM" runat="server" Label="unit" Bind="StormStorageBasin.DeadStorageUOM" /> <w:EditBox ID="EBLiveStorage" runat="server" Label="Live storage" Bind="StormStorageBasin.LiveStorage" /> <w:DropDownBox ID="ddbLStorUOM" runat="server" Label="unit" Bind="StormStorageBasin.LiveStorageUOM" /> <w:EditBox ID="EBTotalCapacity" runat="server" Label="Total capacity" Bind="StormStorageBasin.TotalCapacity" /> <w:DropDownBox ID="ddbTotCapUOM" runat="server" Label="unit" Bind="StormStorageBasin.TotalCapacityUOM" /></p>
  <p><w:EditBox ID="EBSupplyLevelRL" runat="server" Label="Supply level (RL)" Bind="StormStorageBasin.SupplyLevelRL" /> <w:DropDownBox ID="ddbRLSupplyUOM" runat="server" Label="unit" Bind="StormStorageBasin.SupplyLevelRLUOM" /> <w:EditBox ID="EBSupplyLevelGauge" runat="server" Label="Supply level (gauge)" Bind="StormStorageBasin.SupplyLevelGauge" /> <w:DropDownBox ID="ddbGSupplyUOM" runat="server" Label="unit" Bind="StormStorageBasin.SupplyLevelGaugeUOM" /></p>
  <p><w:EditBox ID="EBMinimumLevelRL" runat="server" Label="Minimum level (RL)" Bind="StormStorageBasin.MinimumLevelRL" /> <w:DropDownBox ID="ddbMinRLUOM" runat="server" Label="unit" Bind="StormStorageBasin.MinimumLevelRLUOM" /> <w:EditBox ID="EBMinimumLevelGauge" runat="server" Label="Minimum level (gauge)" Bind="StormStorageBasin.MinimumLevelGauge" /> <w:DropDownBox ID="ddbMinGUOM" runat="server" Label="unit" Bind="StormStorageBasin.MinimumLevelGaugeUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
