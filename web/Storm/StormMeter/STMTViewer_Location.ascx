<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <p><w:EditBox ID="EBArea" runat="server" Label="Area" Bind="StormMeter.Area.Code" /> <w:EditBox ID="EBSubArea" runat="server" Label="Sub-area" Bind="StormMeter.SubArea.Code" /></p>
  <p><w:EditBox ID="EBDistrict" runat="server" Label="District" Bind="StormMeter.District.Code" /> <w:EditBox ID="EBLocation" runat="server" Label="Location" Bind="StormMeter.Location.Code" /></p>
  <p><w:EditBox ID="EBMapNumber" runat="server" Label="Map number" Bind="StormMeter.MapNumber" /> <w:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="StormMeter.Parcel.ParcelID" /></p>
  <p><w:EditBox ID="EBPosition" runat="server" Label="Position" Bind="StormMeter.Position" /></p>
  <p><w:EditBox ID="EBXCoordinate" runat="server" Label="X" Bind="StormMeter.XCoordinate" /> <w:EditBox ID="EBYCoordinate" runat="server" Label="Y" Bind="StormMeter.YCoordinate" /> <w:EditBox ID="EBZCoordinate" runat="server" Label="Z" Bind="StormMeter.ZCoordinate" /></p>
</w:GroupBox>
