<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormBackflowAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm backflow preventer</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormBackflowPreventer.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormBackflowPreventer.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormBackflowPreventer.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormBackflowPreventer.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormBackflowPreventer.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormBackflowPreventer.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormBackflowPreventer.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormBackflowPreventer.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormBackflowPreventer.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormBackflowPreventer.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormBackflowPreventer.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormBackflowPreventer.ZCoordinate" /></p>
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
