<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.ExchangeStormPump" %>
<%@ Register TagPrefix="s" TagName="ExchangeChildComponents" Src="ExchangeChildComponents.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Exchange Storm Pump</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="ExchangeAssetInformationGroupArea" runat="server" Text="Exchange">
  <p><w:EditBox ID="ebExchangeDate" runat="server" Label="Exchange date" Bind="StormPump.ExpireDate" Required="true" /></p>
  <w:TextTemplate ID="ttEstimateReading" runat="server" Text="A reading that cannot be taken may be estimated." />
</w:GroupArea>
<w:GroupArea ID="ExchangeRemovedAssetGroupArea" runat="server" Text="Pump removed">
  <p><w:EditBox ID="ebRemovableAssetId" runat="server" Label="Pump ID" Bind="StormPump.ID" Enabled="false" />
     <w:EditBox ID="ebRemovableAssetServiceStatus" runat="server" Label="Service status" Bind="StormPump.ServiceStatus" Enabled="false" />
     <w:EditBox ID="ebInstalledDate" runat="server" Label="Installed date" Bind="StormPump.InstalledDate" Enabled="false" /></p>
  <p><w:EditBox ID="ebRemovableAssetAddress" runat="server" Label="Address" Bind="StormPump.Address.Line" Enabled="false" />
     <w:EditBox ID="ebRemovableAssetPosition" runat="server" Label="Position" Bind="StormPump.Position" Enabled="false" /></p>
  <p><w:EditBox ID="ebRemovableAssetReading" runat="server" Label="Final reading" Bind="MeterReading.Reading" />
     <w:TextTemplate ID="ttOldAssetRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkRemovableAssetZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
</w:GroupArea>
<w:GroupArea ID="ExchangeInstalledAssetGroupArea" runat="server" Text="Pump installed">
  <p><w:EditBox ID="ebInstallableAssetId" runat="server" Label="Pump ID" Bind="InstallableStormPump.ID" Required="true" />
     <w:EditBox ID="ebInstallableServiceStatus" runat="server" Label="Service status" Bind="InstallableStormPump.ServiceStatus" Enabled="false" /></p>
  <p><w:EditBox ID="ebInstallableAssetReading" runat="server" Label="First reading" Bind="InstallableMeterReading.Reading" />
     <w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkInstallableAssetZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
  <s:ExchangeChildComponents ID="ucExchangeChildComponents" runat="server" />
</w:GroupArea>
<w:NavigationBar ID="nbExchangeStormPump" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
<w:NavigationBar ID="nbExchangeWaterMeter" runat="server" />
</form>
</body>
</html>
