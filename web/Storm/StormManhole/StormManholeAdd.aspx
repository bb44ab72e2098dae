<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm manhole</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormManhole.UnitType" /> <w:EditBox ID="EBSurfaceCover" runat="server" Label="Surface cover" Bind="StormManhole.SurfaceCover" /></p>
  <p><w:EditBox ID="EBDepth" runat="server" Label="Depth" Bind="StormManhole.Depth" /> <w:DropDownBox ID="ddbDepthUOM" runat="server" Label="unit" Bind="StormManhole.DepthUOM" /> <w:EditBox ID="EBCoverDiameter" runat="server" Label="Cover diameter" Bind="StormManhole.CoverDiameter" /> <w:DropDownBox ID="ddbCDiamUOM" runat="server" Label="unit" Bind="StormManhole.CoverDiameterUOM" /></p>
  <p><w:EditBox ID="EBBarrelDiameter" runat="server" Label="Barrel diameter" Bind="StormManhole.BarrelDiameter" /> <w:DropDownBox ID="ddbBDiamUOM" runat="server" Label="unit" Bind="StormManhole.BarrelDiameterUOM" /> <w:EditBox ID="EBDistanceToHydrant" runat="server" Label="Distance to hydrant" Bind="StormManhole.DistanceToHydrant" /> <w:DropDownBox ID="ddbDistUOM" runat="server" Label="unit" Bind="StormManhole.DistanceToHydrantUOM" /></p>
  <p><w:EditBox ID="EBCoverType" runat="server" Label="Cover type" Bind="StormManhole.CoverType" /> <w:EditBox ID="EBFrameType" runat="server" Label="Frame type" Bind="StormManhole.FrameType" /> <w:EditBox ID="EBRingsMaterial" runat="server" Label="Rings material" Bind="StormManhole.RingsMaterial" /></p>
  <p><w:EditBox ID="EBConeType" runat="server" Label="Cone type" Bind="StormManhole.ConeType" /> <w:EditBox ID="EBWallMaterial" runat="server" Label="Wall material" Bind="StormManhole.WallMaterial" /> <w:EditBox ID="EBBenchType" runat="server" Label="Bench type" Bind="StormManhole.BenchType" /></p>
  <p><w:EditBox ID="EBChannelType" runat="server" Label="Channel type" Bind="StormManhole.ChannelType" /> <w:EditBox ID="EBBaseType" runat="server" Label="Base type" Bind="StormManhole.BaseType" /> <w:EditBox ID="EBStepsMaterial" runat="server" Label="Steps material" Bind="StormManhole.StepsMaterial" /></p>
  <p><w:CheckBox ID="CBIsMetered" runat="server" Label="Metered" Bind="StormManhole.IsMetered" /> <w:CheckBox ID="CBIsDropManhole" runat="server" Label="Drop manhole" Bind="StormManhole.IsDropManhole" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
