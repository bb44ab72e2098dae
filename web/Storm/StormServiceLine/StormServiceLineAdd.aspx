<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm service line</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBServiceLineType" runat="server" Label="Service line type" Bind="StormServiceLine.ServiceLineType" /> <w:EditBox ID="EBPipeType" runat="server" Label="Pipe type" Bind="StormServiceLine.PipeType" /> <w:EditBox ID="EBServiceType" runat="server" Label="Service type" Bind="StormServiceLine.ServiceType" /></p>
  <p><w:EditBox ID="EBSurfaceCover" runat="server" Label="Surface cover" Bind="StormServiceLine.SurfaceCover" /> <w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormServiceLine.Manufacturer" /></p>
  <p><w:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="StormServiceLine.Diameter" /> <w:DropDownBox ID="ddbDiamUOM" runat="server" Label="unit" Bind="StormServiceLine.DiameterUOM" /> <w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormServiceLine.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormServiceLine.LengthUOM" /> <w:EditBox ID="EBPropertyDepth" runat="server" Label="Property depth" Bind="StormServiceLine.PropertyDepth" /> <w:DropDownBox ID="ddbDepthUOM" runat="server" Label="unit" Bind="StormServiceLine.PropertyDepthUOM" /></p>
  <p><w:EditBox ID="EBMunicipal" runat="server" Label="Municipal" Bind="StormServiceLine.Municipal" /> <w:EditBox ID="EBOwnerCond" runat="server" Label="Owner condition" Bind="StormServiceLine.OwnerCondition" /></p>
  <p><w:EditBox ID="EBTapDistance" runat="server" Label="Tap distance" Bind="StormServiceLine.TapDistance" /> <w:DropDownBox ID="ddbDistUOM" runat="server" Label="unit" Bind="StormServiceLine.TapDistanceUOM" /> <w:Label ID="LBNode" runat="server" Text="from the" /> <w:DropDownBox ID="ddbDirection" runat="server" Options="upstream end,downstream end" Bind="StormServiceLine.TapFrom" /></p>
  <p><w:EditBox ID="EBNoOfTaps" runat="server" Label="Number of taps" Bind="StormServiceLine.NumberOfTaps" /> <w:EditBox ID="EBCleanout" runat="server" Label="Cleanout" Bind="StormServiceLine.Cleanout" /></p>
  <p><p:AddressControl ID="acTapAddress" runat="server" Label="Tap address" Bind="StormServiceLine.TapAddress.Line" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
