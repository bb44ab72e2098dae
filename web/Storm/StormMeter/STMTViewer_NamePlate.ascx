<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormMeter.Manufacturer" /></p>
<p><w:EditBox ID="EBModelNumber" runat="server" Label="Model number" Bind="StormMeter.ModelNumber" /></p>
<p><w:EditBox ID="EBSerialNumber" runat="server" Label="Serial number" Bind="StormMeter.SerialNumber" /></p>
