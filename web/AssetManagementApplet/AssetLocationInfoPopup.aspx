<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Asset location</title><link rel="stylesheet" href="../site.css" /></head>
<body>
<p><a href="../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<p>No location is entered. Use the default location of the address?</p>
<w:GroupBox ID="gbDefault" runat="server" Text="Default location">
  <p>Area: <w:Label ID="lblArea" runat="server" Bind="AssetLocation.Area" /> Sub-area: <w:Label ID="lblSubArea" runat="server" Bind="AssetLocation.SubArea" /> District: <w:Label ID="lblDistrict" runat="server" Bind="AssetLocation.District" /> Location: <w:Label ID="lblLocation" runat="server" Bind="AssetLocation.Location" /></p>
  <p>Map number: <w:Label ID="lblMapNumber" runat="server" Bind="AssetLocation.MapNumber" /> Parcel: <w:Label ID="lblParcel" runat="server" Bind="AssetLocation.Parcel.ParcelID" /></p>
  <p>X: <w:Label ID="lblXCoord" runat="server" Bind="AssetLocation.XCoordinate" /> Y: <w:Label ID="lblYCoord" runat="server" Bind="AssetLocation.YCoordinate" /> Z: <w:Label ID="lblZCoord" runat="server" Bind="AssetLocation.ZCoordinate" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnYes" runat="server" Text="Yes" Rule="OnAssetLocationInfoPopupYes" />
  <w:Button ID="btnNo" runat="server" Text="No" Rule="OnAssetLocationInfoPopupNo" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
