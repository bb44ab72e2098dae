<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormRegisterAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm meter register</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormMeterRegister.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormMeterRegister.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormMeterRegister.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormMeterRegister.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormMeterRegister.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormMeterRegister.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormMeterRegister.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormMeterRegister.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormMeterRegister.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBPosition" runat="server" Label="Position" Bind="StormMeterRegister.Position" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormMeterRegister.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormMeterRegister.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormMeterRegister.ZCoordinate" /></p>
</w:GroupBox>
</w:UCCBindOverride>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Add" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
