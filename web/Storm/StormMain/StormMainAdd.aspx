<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm main</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormMain.UnitType" /> <w:EditBox ID="EBSurface" runat="server" Label="Surface" Bind="StormMain.Surface" /> <w:EditBox ID="EBCriticalrating" runat="server" Label="Critical rating" Bind="StormMain.CriticalRating" /></p>
  <p><w:EditBox ID="EBPipeType" runat="server" Label="Pipe type" Bind="StormMain.PipeType" /> <w:EditBox ID="EBPipeShape" runat="server" Label="Pipe shape" Bind="StormMain.PipeShape" /> <w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormMain.Manufacturer" /></p>
  <p><w:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="StormMain.Diameter" /> <w:DropDownBox ID="ddbDiamUOM" runat="server" Label="unit" Bind="StormMain.DiameterUOM" /> <w:EditBox ID="EBHeight" runat="server" Label="Height" Bind="StormMain.Height" /> <w:DropDownBox ID="ddbHeightUOM" runat="server" Label="unit" Bind="StormMain.HeightUOM" /></p>
  <p><w:EditBox ID="EBDirFromUps" runat="server" Label="Direction from upstream" Bind="StormMain.DirectionFromUpstream" /> <w:EditBox ID="EBDirFromDown" runat="server" Label="Direction from downstream" Bind="StormMain.DirectionFromDownstream" /></p>
  <p><w:EditBox ID="EBUpsDepth" runat="server" Label="Upstream depth" Bind="StormMain.UpstreamDepth" /> <w:DropDownBox ID="ddbUDepthUOM" runat="server" Label="unit" Bind="StormMain.UpstreamDepthUOM" /> <w:EditBox ID="EBDownDepth" runat="server" Label="Downstream depth" Bind="StormMain.DownstreamDepth" /> <w:DropDownBox ID="ddbDDepthUOM" runat="server" Label="unit" Bind="StormMain.DownstreamDepthUOM" /></p>
  <p><w:EditBox ID="EBUpsInvertElev" runat="server" Label="Upstream invert elevation" Bind="StormMain.UpstreamInvertElevation" /> <w:DropDownBox ID="ddbUElevUOM" runat="server" Label="unit" Bind="StormMain.UpstreamInvertElevationUOM" /> <w:EditBox ID="EBDwnInvertElev" runat="server" Label="Downstream invert elevation" Bind="StormMain.DownstreamInvertElevation" /> <w:DropDownBox ID="ddbDElevUOM" runat="server" Label="unit" Bind="StormMain.DownstreamInvertElevationUOM" /></p>
  <p><w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormMain.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormMain.LengthUOM" /> <w:EditBox ID="EBSlope" runat="server" Label="Slope" Bind="StormMain.Slope" /> <w:DropDownBox ID="ddbSlopeUOM" runat="server" Label="unit" Bind="StormMain.SlopeUOM" /></p>
  <p><w:EditBox ID="EBJointType" runat="server" Label="Joint type" Bind="StormMain.JointType" /> <w:EditBox ID="EBJointLength" runat="server" Label="Joint length" Bind="StormMain.JointLength" /> <w:DropDownBox ID="ddbJtLengthUOM" runat="server" Label="unit" Bind="StormMain.JointLengthUOM" /></p>
  <p><w:EditBox ID="EBDesignFlow" runat="server" Label="Design flow" Bind="StormMain.DesignFlow" /> <w:EditBox ID="EBFrictionFactor" runat="server" Label="Friction factor" Bind="StormMain.FrictionFactor" /> <w:EditBox ID="GWLevel" runat="server" Label="Ground water level" Bind="StormMain.GroundWaterLevel" /> <w:DropDownBox ID="ddbGWLevelUOM" runat="server" Label="unit" Bind="StormMain.GroundWaterLevelUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
