<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.CreateStormChannelAsset" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create storm channel</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Asset">
  <p><w:AssetControl ID="ACChannelFrom" runat="server" Label="From asset ID" Bind="StormChannel.UnitIDAsset.ID" Required="true" /> <w:AssetControl ID="ACChannelTo" runat="server" Label="To asset ID" Bind="StormChannel.UnitID2Asset.ID" Required="true" /></p>
  <p><w:EditBox ID="EBParLineNo" runat="server" Label="Parallel line number" Bind="StormChannel.ParallelLineNumber" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormChannel.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormChannel.Address.Line" /></p>
</w:GroupBox>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormChannel.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormChannel.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormChannel.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormChannel.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormChannel.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormChannel.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormChannel.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormChannel.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormChannel.ZCoordinate" /></p>
</w:GroupBox>
</w:UCCBindOverride>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
