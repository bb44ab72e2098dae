<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormNodeAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm node</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormNode.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormNode.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormNode.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormNode.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormNode.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormNode.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormNode.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormNode.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormNode.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormNode.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormNode.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormNode.ZCoordinate" /></p>
</w:GroupBox>
</w:UCCBindOverride>
<w:NavigationBar ID="NBCreateAsset" runat="server">
  <w:Button ID="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
<w:NavigationBar ID="NavigationBar1" runat="server"></w:NavigationBar>
</form>
</body>
</html>
