<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:EditBox ID="EBInstalledDate" runat="server" Label="Installed" Bind="StormMeter.InstalledDate" /></p>
<p><w:EditBox ID="EBExpireDate" runat="server" Label="Expires" Bind="StormMeter.ExpireDate" /></p>
<p><w:EditBox ID="EBExpiredBy" runat="server" Label="Expired by" Bind="StormMeter.ExpiredBy" /></p>
<p><w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" Bind="StormMeter.ServiceStatus" /></p>
<p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="StormMeter.Ownership" /></p>
<p><w:EditBox ID="EBAsBuilt" runat="server" Label="As built" Bind="StormMeter.AsBuilt" /></p>
<p><w:EditBox ID="ebMeterType" runat="server" Label="Meter type" Bind="StormMeter.UnitType.Code" PopRule="OnMeterTypePopup" /></p>
<p><w:EditBox ID="ebMeterConfiguration" runat="server" Label="Register configuration" Enabled="false" /></p>
<w:UserControlContainer ID="uccRegisters" runat="server" Text="Registers" />
<w:Grid ID="gdSafetyMessage" runat="server">
    <w:GridColumn ID="gcMessage" runat="server" Bind="Message" HeaderText="Safety message" />
  </w:Grid>
