<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.RemoveStormMeter" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Remove Storm Meter</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="GroupArea1" runat="server">
  <p><w:EditBox ID="ebAssetID" runat="server" Label="Meter ID" Bind="StormMeter.ID" Enabled="false" />
     <w:EditBox ID="ebRemovalDate" runat="server" Label="Removal date" Bind="StormMeter.ExpireDate" Required="true" /></p>
</w:GroupArea>
<w:GroupArea ID="gaAssetInformation" runat="server" Text="Meter">
  <p><w:EditBox ID="ebServiceStatus" runat="server" Label="Service status" Bind="StormMeter.ServiceStatus" Enabled="false" />
     <w:EditBox ID="ebInstalledDate" runat="server" Label="Installed date" Bind="StormMeter.InstalledDate" Enabled="false" /></p>
</w:GroupArea>
<w:GroupArea ID="gaAssetInventory" runat="server" Text="Location">
  <p><w:EditBox ID="ebAddress" runat="server" Label="Address" Bind="StormMeter.Address.Line" Enabled="false" />
     <w:EditBox ID="ebPosition" runat="server" Label="Position" Bind="StormMeter.Position" Enabled="false" /></p>
</w:GroupArea>
<w:GroupArea ID="gaUsageReading" runat="server" Text="Final reading">
  <p><w:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" />
     <w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
  <p><w:CheckBox ID="chkEstimated" runat="server" Label="Estimated" Bind="MeterReading.IsEstimate" />
     <w:CheckBox ID="chkReadyToBill" runat="server" Label="Ready to bill" Bind="MeterReading.IsReadyToBill" /></p>
  <p><w:EditBox ID="ebReadBy" runat="server" Label="Read by" Bind="MeterReading.ReadBy.Name" />
     <w:EditBox ID="ebReaderCode" runat="server" Label="Reader code" Bind="MeterReading.ReaderCode" />
     <w:EditBox ID="ebReadingSource" runat="server" Label="Source" Bind="MeterReading.Source" /></p>
  <p><w:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason" /></p>
  <p><w:EditBox ID="ebFieldNotes" runat="server" Label="Field notes" Bind="MeterReading.FieldNotes" MultiLine="true" /></p>
</w:GroupArea>
<w:NavigationBar ID="nbRemoveAsset" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
