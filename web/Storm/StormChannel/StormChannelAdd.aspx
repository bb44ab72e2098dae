<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm channel</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormChannel.UnitType" /> <w:EditBox ID="EBShape" runat="server" Label="Shape" Bind="StormChannel.Shape" /> <w:EditBox ID="EBMaterial" runat="server" Label="Material" Bind="StormChannel.Material" /></p>
  <p><w:EditBox ID="EBBaseWidth" runat="server" Label="Base width" Bind="StormChannel.BaseWidth" /> <w:DropDownBox ID="ddbBWidUOM" runat="server" Label="unit" Bind="StormChannel.BaseWidthUOM" /></p>
  <p><w:EditBox ID="EBChannelWidth" runat="server" Label="Channel width" Bind="StormChannel.ChannelWidth" /> <w:DropDownBox ID="ddbCWidUOM" runat="server" Label="unit" Bind="StormChannel.ChannelWidthUOM" /></p>
  <p><w:EditBox ID="EBEasementWidth" runat="server" Label="Easement width" Bind="StormChannel.EasementWidth" /> <w:DropDownBox ID="ddbEWidUOM" runat="server" Label="unit" Bind="StormChannel.EasementWidthUOM" /></p>
  <p><w:EditBox ID="EBVegetation" runat="server" Label="Vegetation" Bind="StormChannel.Vegetation" /> <w:EditBox ID="EBLeftLandUse" runat="server" Label="Left land use" Bind="StormChannel.LeftLandUse" /> <w:EditBox ID="EBRightLandUse" runat="server" Label="Right land use" Bind="StormChannel.RightLandUse" /></p>
  <p><w:EditBox ID="EBLeftBankMaterial" runat="server" Label="Left bank material" Bind="StormChannel.LeftBankMaterial" /> <w:EditBox ID="EBRightBankMaterial" runat="server" Label="Right bank material" Bind="StormChannel.RightBankMaterial" /></p>
  <p><w:EditBox ID="EBLeftBankHeight" runat="server" Label="Left bank height" Bind="StormChannel.LeftBankHeight" /> <w:DropDownBox ID="ddbLBHeightUOM" runat="server" Label="unit" Bind="StormChannel.LeftBankHeightUOM" /> <w:EditBox ID="EBRightBankHeight" runat="server" Label="Right bank height" Bind="StormChannel.RightBankHeight" /> <w:DropDownBox ID="ddbRBHeightUOM" runat="server" Label="unit" Bind="StormChannel.RightBankHeightUOM" /></p>
  <p><w:EditBox ID="EBLeftBankSlope" runat="server" Label="Left bank slope" Bind="StormChannel.LeftBankSlope" /> <w:DropDownBox ID="ddbLBSlopeUOM" runat="server" Label="unit" Bind="StormChannel.LeftBankSlopeUOM" /> <w:EditBox ID="EBRightBankSlope" runat="server" Label="Right bank slope" Bind="StormChannel.RightBankSlope" /> <w:DropDownBox ID="ddbRBSlopeUOM" runat="server" Label="unit" Bind="StormChannel.RightBankSlopeUOM" /></p>
  <p><w:EditBox ID="EBLeftFencing" runat="server" Label="Left fencing" Bind="StormChannel.LeftFencing" /> <w:EditBox ID="EBRightFencing" runat="server" Label="Right fencing" Bind="StormChannel.RightFencing" /></p>
  <p><w:EditBox ID="EBDesignFlow" runat="server" Label="Design flow" Bind="StormChannel.DesignFlow" /> <w:EditBox ID="EBDesignCapacity" runat="server" Label="Design capacity" Bind="StormChannel.DesignCapacity" /> <w:DropDownBox ID="ddbCapacityUOM" runat="server" Label="unit" Bind="StormChannel.DesignCapacityUOM" /></p>
  <p><w:EditBox ID="EBUpsDepth" runat="server" Label="Upstream depth" Bind="StormChannel.UpstreamDepth" /> <w:DropDownBox ID="ddbUDepthUOM" runat="server" Label="unit" Bind="StormChannel.UpstreamDepthUOM" /> <w:EditBox ID="EBDownDepth" runat="server" Label="Downstream depth" Bind="StormChannel.DownstreamDepth" /> <w:DropDownBox ID="ddbDDepthUOM" runat="server" Label="unit" Bind="StormChannel.DownstreamDepthUOM" /></p>
  <p><w:EditBox ID="EBUpsElevation" runat="server" Label="Upstream elevation" Bind="StormChannel.UpstreamElevation" /> <w:DropDownBox ID="ddbUElevUOM" runat="server" Label="unit" Bind="StormChannel.UpstreamElevationUOM" /> <w:EditBox ID="EBDownInvertElev" runat="server" Label="Downstream invert elevation" Bind="StormChannel.DownstreamInvertElevation" /> <w:DropDownBox ID="ddbDElevUOM" runat="server" Label="unit" Bind="StormChannel.DownstreamInvertElevationUOM" /></p>
  <p><w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormChannel.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormChannel.LengthUOM" /> <w:EditBox ID="EBSlope" runat="server" Label="Slope" Bind="StormChannel.Slope" /> <w:DropDownBox ID="ddbSlopeUOM" runat="server" Label="unit" Bind="StormChannel.SlopeUOM" /></p>
  <p><w:DropDownBox ID="ddbAccessUOM" runat="server" Label="Access unit" Bind="StormChannel.AccessUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
