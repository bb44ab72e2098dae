<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm miscellaneous asset</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormMiscellaneous.UnitType" /> <w:EditBox ID="EBColor" runat="server" Label="Color" Bind="StormMiscellaneous.Color" /> <w:EditBox ID="EBSurface" runat="server" Label="Surface" Bind="StormMiscellaneous.Surface" /> <w:EditBox ID="EBCondition" runat="server" Label="Condition" Bind="StormMiscellaneous.Condition" /></p>
  <p><w:EditBox ID="EBMaterial" runat="server" Label="Material" Bind="StormMiscellaneous.Material" /> <w:EditBox ID="EBModelNumber" runat="server" Label="Model number" Bind="StormMiscellaneous.ModelNumber" /> <w:EditBox ID="EBSerialNumber" runat="server" Label="Serial number" Bind="StormMiscellaneous.SerialNumber" /> <w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormMiscellaneous.Manufacturer" /></p>
  <p><w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormMiscellaneous.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormMiscellaneous.LengthUOM" /> <w:EditBox ID="EBWidth" runat="server" Label="Width" Bind="StormMiscellaneous.Width" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Label="unit" Bind="StormMiscellaneous.WidthUOM" /> <w:EditBox ID="EBHeight" runat="server" Label="Height" Bind="StormMiscellaneous.Height" /> <w:DropDownBox ID="ddbHeightUOM" runat="server" Label="unit" Bind="StormMiscellaneous.HeightUOM" /></p>
  <p><w:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="StormMiscellaneous.Diameter" /> <w:DropDownBox ID="ddbDiamUOM" runat="server" Label="unit" Bind="StormMiscellaneous.DiameterUOM" /> <w:EditBox ID="EBWeight" runat="server" Label="Weight" Bind="StormMiscellaneous.Weight" /> <w:DropDownBox ID="ddbWeightUOM" runat="server" Label="unit" Bind="StormMiscellaneous.WeightUOM" /></p>
  <p><w:EditBox ID="EBDepth" runat="server" Label="Depth" Bind="StormMiscellaneous.Depth" /> <w:DropDownBox ID="ddbDepthUOM" runat="server" Label="unit" Bind="StormMiscellaneous.DepthUOM" /> <w:EditBox ID="EBElevation" runat="server" Label="Elevation" Bind="StormMiscellaneous.Elevation" /> <w:DropDownBox ID="ddbElevUOM" runat="server" Label="unit" Bind="StormMiscellaneous.ElevationUOM" /></p>
  <p><w:EditBox ID="EBAverageMonthlyUsage" runat="server" Label="Average monthly usage" Bind="StormMiscellaneous.AverageMonthlyUsage" /> <w:EditBox ID="ebAmuUOM" runat="server" Label="unit" Bind="StormMiscellaneous.AverageMonthlyUsageUOM" /> <w:EditBox ID="EBTotalUsage" runat="server" Label="Total usage" Bind="StormMiscellaneous.TotalUsage" /> <w:EditBox ID="ebTotUsgUOM" runat="server" Label="unit" Bind="StormMiscellaneous.TotalUsageUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
