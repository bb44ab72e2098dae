<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMSViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormMiscellaneous.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormMiscellaneous.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormMiscellaneous.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormMiscellaneous.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormMiscellaneous.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormMiscellaneous.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormMiscellaneous.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormMiscellaneous.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormMiscellaneous.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
