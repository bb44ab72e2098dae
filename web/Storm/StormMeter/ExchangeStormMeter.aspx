<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.ExchangeStormMeter" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Exchange Storm Meter</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="ExchangeAssetInformationGroupArea" runat="server" Text="Exchange">
  <p><w:EditBox ID="ebExchangeDate" runat="server" Label="Exchange date" Bind="StormMeter.ExpireDate" Required="true" />
     <w:EditBox ID="ebExchangedBy" runat="server" Label="Exchanged by" Bind="MeterReading.ReadBy.Name" />
     <w:EditBox ID="ebReadingSource" runat="server" Label="Reading source" Bind="MeterReading.Source" /></p>
</w:GroupArea>
<w:GroupArea ID="ExchangeRemovedAssetGroupArea" runat="server" Text="Meter removed">
  <p><w:EditBox ID="ebRemovableAssetId" runat="server" Label="Meter ID" Bind="StormMeter.ID" Enabled="false" />
     <w:EditBox ID="ebRemovableAssetServiceStatus" runat="server" Label="Service status" Bind="StormMeter.ServiceStatus" Enabled="false" />
     <w:EditBox ID="ebInstalledDate" runat="server" Label="Installed date" Bind="StormMeter.InstalledDate" Enabled="false" /></p>
  <p><w:EditBox ID="ebRemovableAssetAddress" runat="server" Label="Address" Bind="StormMeter.Address.Line" Enabled="false" />
     <w:EditBox ID="ebRemovableAssetPosition" runat="server" Label="Position" Bind="StormMeter.Position" Enabled="false" /></p>
  <p><w:EditBox ID="ebRemovableAssetReading" runat="server" Label="Final reading" Bind="MeterReading.Reading" />
     <w:TextTemplate ID="ttOldMeterRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkRemovableAssetZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
  <p><w:CheckBox ID="chkRemovableAssetEstimated" runat="server" Label="Estimated" Bind="MeterReading.IsEstimate" />
     <w:CheckBox ID="chkRemovableAssetReadyToBill" runat="server" Label="Ready to bill" Bind="MeterReading.IsReadyToBill" /></p>
  <p><w:EditBox ID="ebRemovableAssetReaderCode" runat="server" Label="Reader code" Bind="MeterReading.ReaderCode" />
     <w:EditBox ID="ebRemovableAssetReason" runat="server" Label="Reason" Bind="MeterReading.Reason" /></p>
  <p><w:EditBox ID="ebRemovableAssetFieldNotes" runat="server" Label="Field notes" Bind="MeterReading.FieldNotes" MultiLine="true" /></p>
</w:GroupArea>
<w:GroupArea ID="ExchangeInstalledAssetGroupArea" runat="server" Text="Meter installed">
  <p><w:EditBox ID="ebInstallableAssetId" runat="server" Label="Meter ID" Bind="InstallableStormMeter.ID" Required="true" />
     <w:EditBox ID="ebInstallableAssetServiceStatus" runat="server" Label="Service status" Bind="InstallableStormMeter.ServiceStatus" Enabled="false" /></p>
  <p><w:EditBox ID="ebInstallableAssetReading" runat="server" Label="First reading" Bind="InstallableMeterReading.Reading" />
     <w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkInstallableAssetZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
  <p><w:EditBox ID="ebInstallableAssetReaderCode" runat="server" Label="Reader code" Bind="InstallableMeterReading.ReaderCode" />
     <w:EditBox ID="ebInstallableAssetReason" runat="server" Label="Reason" Bind="InstallableMeterReading.Reason" /></p>
  <p><w:EditBox ID="ebInstallableAssetFieldNotes" runat="server" Label="Field notes" Bind="InstallableMeterReading.FieldNotes" MultiLine="true" /></p>
</w:GroupArea>
<w:NavigationBar ID="nbExchangeStormMeter" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
