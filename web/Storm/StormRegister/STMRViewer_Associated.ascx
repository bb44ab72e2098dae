<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMRViewer_Associated" %>
<p><w:EditBox ID="EBManufactured" runat="server" Label="Manufactured" Bind="StormMeterRegister.ManufacturedDate" /></p>
<p><w:EditBox ID="EBPurchased" runat="server" Label="Purchased" Bind="StormMeterRegister.PurchasedDate" /></p>
<p><w:EditBox ID="EBInstalled" runat="server" Label="Installed" Bind="StormMeterRegister.InstalledDate" /></p>
<p><w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" Bind="StormMeterRegister.ServiceStatus" /></p>
<p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="StormMeterRegister.Ownership" /></p>
<p><w:EditBox ID="EBAsBuilt" runat="server" Label="As built" Bind="StormMeterRegister.AsBuilt" /></p>
<p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormMeterRegister.UnitType" /></p>
<p><w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormMeterRegister.Manufacturer" /></p>
<p><w:EditBox ID="EBModelNo" runat="server" Label="Model number" Bind="StormMeterRegister.ModelNumber" /></p>
<p><w:EditBox ID="EBSerialNo" runat="server" Label="Serial number" Bind="StormMeterRegister.SerialNumber" /></p>
<p><w:EditBox ID="ebDials" runat="server" Label="Dials" Bind="StormMeterRegister.NumberOfDials" /></p>
<p><w:EditBox ID="EBExpireDate" runat="server" Label="Expires" Bind="StormMeterRegister.ExpireDate" /></p>
<w:Grid ID="gdSafetyMessage" runat="server">
    <w:GridColumn ID="gcMessage" runat="server" Bind="Message" HeaderText="Safety message" />
  </w:Grid>
<p><w:EditBox ID="EBExpiredBy" runat="server" Label="Expired by" Bind="StormMeterRegister.ExpiredBy" /></p>
