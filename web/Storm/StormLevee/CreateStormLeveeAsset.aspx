<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormLeveeAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm levee</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormLevee.ID" Required="true" /></p>
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormLevee.UnitType" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormLevee.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormLevee.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormLevee.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormLevee.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormLevee.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormLevee.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormLevee.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormLevee.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormLevee.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormLevee.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormLevee.ZCoordinate" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
