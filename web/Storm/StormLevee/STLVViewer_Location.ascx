<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STLVViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormLevee.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormLevee.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormLevee.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormLevee.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormLevee.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormLevee.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormLevee.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormLevee.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormLevee.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
