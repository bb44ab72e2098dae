<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm lift station</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormLiftStation.UnitType" /> <w:EditBox ID="EBModelNo" runat="server" Label="Model number" Bind="StormLiftStation.ModelNumber" /> <w:EditBox ID="EBSerialNo" runat="server" Label="Serial number" Bind="StormLiftStation.SerialNumber" /></p>
  <p><w:EditBox ID="EBWetWellVolume" runat="server" Label="Wet well volume" Bind="StormLiftStation.WetWellVolume" /> <w:DropDownBox ID="ddbWVolumeUOM" runat="server" Label="unit" Bind="StormLiftStation.WetWellVolumeUOM" /> <w:EditBox ID="EBWetWellElevation" runat="server" Label="Wet well elevation" Bind="StormLiftStation.WetWellElevation" /> <w:DropDownBox ID="ddbWElevUOM" runat="server" Label="unit" Bind="StormLiftStation.WetWellElevationUOM" /></p>
  <p><w:EditBox ID="EBOverflowElevation" runat="server" Label="Overflow elevation" Bind="StormLiftStation.OverflowElevation" /> <w:DropDownBox ID="ddbOElevUOM" runat="server" Label="unit" Bind="StormLiftStation.OverflowElevationUOM" /> <w:EditBox ID="EBNoOfPumps" runat="server" Label="Number of pumps" Bind="StormLiftStation.NumberOfPumps" /></p>
  <p><w:EditBox ID="EBPumpCapacity" runat="server" Label="Pump capacity" Bind="StormLiftStation.PumpCapacity" /> <w:DropDownBox ID="ddbCapacityUOM" runat="server" Label="unit" Bind="StormLiftStation.PumpCapacityUOM" /> <w:EditBox ID="ebPipeSize" runat="server" Label="Pipe size" Bind="StormLiftStation.PipeSize" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Label="unit" Bind="StormLiftStation.PipeSizeUOM" /></p>
</w:GroupBox>
<w:GroupBox ID="gbComponents" runat="server" Text="Components">
  <w:Grid ID="gdComponents" runat="server" Bind="StormLiftStation.STLSLinkComponents" KeyColumn="ComponentType.Code" CanDelete="true" OnRowDeleteRuleId="DeleteGridData">
    <w:GridColumn ID="gcComponentType" runat="server" Bind="ComponentType.Code" HeaderText="Component type" />
  </w:Grid>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
