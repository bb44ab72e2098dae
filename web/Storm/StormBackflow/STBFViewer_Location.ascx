<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STBFViewer_Location" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormBackflowPreventer.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormBackflowPreventer.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormBackflowPreventer.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormBackflowPreventer.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormBackflowPreventer.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormBackflowPreventer.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormBackflowPreventer.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormBackflowPreventer.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormBackflowPreventer.ZCoordinate" /></p>
  <p:AddressControl ID="uccAddress" runat="server" Visible="false" />
</w:GroupBox>
