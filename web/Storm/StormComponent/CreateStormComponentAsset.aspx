<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormComponentAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm meter component</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormMeterComponent.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormMeterComponent.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormMeterComponent.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormMeterComponent.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormMeterComponent.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormMeterComponent.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormMeterComponent.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormMeterComponent.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormMeterComponent.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormMeterComponent.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormMeterComponent.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormMeterComponent.ZCoordinate" /></p>
</w:GroupBox>
</w:UCCBindOverride>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Add" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
