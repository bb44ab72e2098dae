<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm levee</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBTopLevel" runat="server" Label="Top level" Bind="StormLevee.TopLevel" /> <w:EditBox ID="ebCrestCamber" runat="server" Label="Crest camber" Bind="StormLevee.CrestCamber" /></p>
  <p><w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormLevee.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormLevee.LengthUOM" /> <w:EditBox ID="EBWidth" runat="server" Label="Width" Bind="StormLevee.Width" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Label="unit" Bind="StormLevee.WidthUOM" /> <w:EditBox ID="EBHeight" runat="server" Label="Height" Bind="StormLevee.Height" /> <w:DropDownBox ID="ddbHeightUOM" runat="server" Label="unit" Bind="StormLevee.HeightUOM" /></p>
  <p><w:EditBox ID="EBWaveWallHeight" runat="server" Label="Wave wall height" Bind="StormLevee.WaveWallHeight" /> <w:DropDownBox ID="ddbWHeightUOM" runat="server" Label="unit" Bind="StormLevee.WaveWallHeightUOM" /> <w:EditBox ID="EBWaveWallThick" runat="server" Label="Wave wall thickness" Bind="StormLevee.WaveWallThickness" /> <w:DropDownBox ID="ddbWThickUOM" runat="server" Label="unit" Bind="StormLevee.WaveWallThicknessUOM" /></p>
  <p><w:EditBox ID="EBFreeboardNorm" runat="server" Label="Freeboard normal" Bind="StormLevee.FreeboardNormal" /> <w:DropDownBox ID="ddbFBNormUOM" runat="server" Label="unit" Bind="StormLevee.FreeboardNormalUOM" /> <w:EditBox ID="EBFreeboardWave" runat="server" Label="Freeboard wave" Bind="StormLevee.FreeboardWave" /> <w:DropDownBox ID="ddbFBWaveUOM" runat="server" Label="unit" Bind="StormLevee.FreeboardWaveUOM" /></p>
  <p><w:EditBox ID="EBFoundationType" runat="server" Label="Foundation type" Bind="StormLevee.FoundationType" /> <w:EditBox ID="EBSeismicResist" runat="server" Label="Seismic resistance" Bind="StormLevee.SeismicResistance" /></p>
  <p><w:EditBox ID="EBUpSlope" runat="server" Label="Upstream slope" Bind="StormLevee.UpstreamSlope" /> <w:DropDownBox ID="ddbUSlopeUOM" runat="server" Label="unit" Bind="StormLevee.UpstreamSlopeUOM" /> <w:EditBox ID="EBDownSlope" runat="server" Label="Downstream slope" Bind="StormLevee.DownstreamSlope" /> <w:DropDownBox ID="ddbDSlopeUOM" runat="server" Label="unit" Bind="StormLevee.DownstreamSlopeUOM" /></p>
  <p><w:CheckBox ID="cbUpFilterLayer" runat="server" Label="Upstream filter layer" Bind="StormLevee.UpstreamFilterLayer" /> <w:CheckBox ID="cbDownFilterLayer" runat="server" Label="Downstream filter layer" Bind="StormLevee.DownstreamFilterLayer" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
