<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.InstallStormMeter" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Install Storm Meter</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="gaContainer" runat="server">
<w:GroupArea ID="gaAssetInformation" runat="server" Text="Meter">
  <p><w:EditBox ID="ebAssetId" runat="server" Label="Meter ID" Bind="StormMeter.ID" Enabled="false" />
     <w:EditBox ID="ebServiceStatus" runat="server" Label="Service status" Bind="StormMeter.ServiceStatus" Enabled="false" /></p>
  <p><w:EditBox ID="ebInstalledDate" runat="server" Label="Installed date" Bind="StormMeter.InstalledDate" Required="true" /></p>
</w:GroupArea>
<w:GroupArea ID="gaAssetInventory" runat="server" Text="Location">
  <p><w:EditBox ID="ebAddressKey" runat="server" Label="Address key" Bind="StormMeter.Address.AddressKey" />
     <w:Label ID="lblAddress" runat="server" Text="Address" /> <p:AddressControl ID="AddressControl" runat="server" Bind="StormMeter.Address.Line" /></p>
  <p><w:EditBox ID="ebPosition" runat="server" Label="Position" Bind="StormMeter.Position" /></p>
</w:GroupArea>
<w:GroupArea ID="gaUsageReading" runat="server" Text="First reading">
  <p><w:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" />
     <w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
  <p><w:EditBox ID="ebReadBy" runat="server" Label="Read by" Bind="MeterReading.ReadBy.Name" />
     <w:EditBox ID="ebReaderCode" runat="server" Label="Reader code" Bind="MeterReading.ReaderCode" />
     <w:EditBox ID="ebReadingSource" runat="server" Label="Source" Bind="MeterReading.Source" /></p>
  <p><w:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason" /></p>
  <p><w:EditBox ID="ebFieldNotes" runat="server" Label="Field notes" Bind="MeterReading.FieldNotes" MultiLine="true" /></p>
</w:GroupArea>
</w:GroupArea>
<w:NavigationBar ID="nbInstallMeter" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
