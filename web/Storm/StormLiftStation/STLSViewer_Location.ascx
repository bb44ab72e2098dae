<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STLSViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormLiftStation.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormLiftStation.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormLiftStation.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormLiftStation.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormLiftStation.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormLiftStation.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormLiftStation.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormLiftStation.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormLiftStation.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
