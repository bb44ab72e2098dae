<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STVViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormValve.Area.Code" /></p>
  <p><w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormValve.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormValve.District.Code" /></p>
  <p><w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormValve.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormValve.MapNumber" /></p>
  <p><w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormValve.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormValve.XCoordinate" /></p>
  <p><w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormValve.YCoordinate" /></p>
  <p><w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormValve.ZCoordinate" /></p>
  <p><w:EditBox ID="EBPosition" runat="server" Label="Position" Bind="StormValve.Position" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
