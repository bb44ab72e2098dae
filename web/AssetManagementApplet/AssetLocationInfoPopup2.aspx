<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Asset location</title><link rel="stylesheet" href="../site.css" /></head>
<body>
<p><a href="../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<p>The location entered differs from the default location of the address.</p>
<w:GroupBox ID="gbEntered" runat="server" Text="Entered location">
  <p><w:EditBox ID="EBEquipArea" runat="server" Label="Area" Enabled="false" /> <w:EditBox ID="EBEquipSubArea" runat="server" Label="Sub-area" Enabled="false" /> <w:EditBox ID="EBEquipDistrict" runat="server" Label="District" Enabled="false" /> <w:EditBox ID="EBEquipLocation" runat="server" Label="Location" Enabled="false" /></p>
  <p><w:EditBox ID="EBEquipMapNumber" runat="server" Label="Map number" Enabled="false" /> <w:EditBox ID="EBEquipParcel" runat="server" Label="Parcel" Enabled="false" /></p>
  <p><w:EditBox ID="EBEquipXCoord" runat="server" Label="X" Enabled="false" /> <w:EditBox ID="EBEquipYCoord" runat="server" Label="Y" Enabled="false" /> <w:EditBox ID="EBEquipZCoord" runat="server" Label="Z" Enabled="false" /></p>
</w:GroupBox>
<w:GroupBox ID="gbDefault" runat="server" Text="Default location">
  <p>Area: <w:Label ID="lblArea" runat="server" Bind="AssetLocation.Area" /> Sub-area: <w:Label ID="lblSubArea" runat="server" Bind="AssetLocation.SubArea" /> District: <w:Label ID="lblDistrict" runat="server" Bind="AssetLocation.District" /> Location: <w:Label ID="lblLocation" runat="server" Bind="AssetLocation.Location" /></p>
  <p>Map number: <w:Label ID="lblMapNumber" runat="server" Bind="AssetLocation.MapNumber" /> Parcel: <w:Label ID="lblParcel" runat="server" Bind="AssetLocation.Parcel.ParcelID" /></p>
  <p>X: <w:Label ID="lblXCoord" runat="server" Bind="AssetLocation.XCoordinate" /> Y: <w:Label ID="lblYCoord" runat="server" Bind="AssetLocation.YCoordinate" /> Z: <w:Label ID="lblZCoord" runat="server" Bind="AssetLocation.ZCoordinate" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnEntered" runat="server" Text="Keep what is entered, fill the blanks from the default" Rule="OnAssetLocationInfoPopup2Button1" />
  <w:Button ID="btnDefault" runat="server" Text="Use the default" Rule="OnAssetLocationInfoPopup2Button2" />
  <w:Button ID="btnAsEntered" runat="server" Text="Save as entered" Rule="OnAssetLocationInfoPopup2Button3" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
