<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STCHViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormChannel.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormChannel.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormChannel.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormChannel.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormChannel.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormChannel.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormChannel.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormChannel.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormChannel.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
