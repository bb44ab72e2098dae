<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STINViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormInlet.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormInlet.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormInlet.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormInlet.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormInlet.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormInlet.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormInlet.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormInlet.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormInlet.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
