<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm inlet</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormInlet.UnitType" /> <w:EditBox ID="EBMaterial" runat="server" Label="Material" Bind="StormInlet.Material" /> <w:EditBox ID="EBGrateType" runat="server" Label="Grate type" Bind="StormInlet.GrateType" /></p>
  <p><w:EditBox ID="EBLength" runat="server" Label="Length" Bind="StormInlet.Length" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Label="unit" Bind="StormInlet.LengthUOM" /> <w:EditBox ID="EBWidth" runat="server" Label="Width" Bind="StormInlet.Width" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Label="unit" Bind="StormInlet.WidthUOM" /></p>
  <p><w:EditBox ID="EBInletDepth" runat="server" Label="Inlet depth" Bind="StormInlet.InletDepth" /> <w:DropDownBox ID="ddbIDepthUOM" runat="server" Label="unit" Bind="StormInlet.InletDepthUOM" /> <w:EditBox ID="EBOutletDepth" runat="server" Label="Outlet depth" Bind="StormInlet.OutletDepth" /> <w:DropDownBox ID="ddbODepthUOM" runat="server" Label="unit" Bind="StormInlet.OutletDepthUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
