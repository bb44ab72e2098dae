<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STPViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormPump.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormPump.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormPump.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormPump.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormPump.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormPump.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormPump.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormPump.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormPump.ZCoordinate" /></p>
  <p><w:EditBox ID="EBPosition" runat="server" Label="Position" Bind="StormPump.Position" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
