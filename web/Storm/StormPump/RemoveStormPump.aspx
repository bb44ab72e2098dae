<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.RemoveStormPump" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Remove Storm Pump</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="GroupArea1" runat="server">
  <p><w:EditBox ID="ebAssetID" runat="server" Label="Pump ID" Bind="StormPump.ID" Enabled="false" />
     <w:EditBox ID="ebRemoveDate" runat="server" Label="Removal date" Bind="StormPump.ExpireDate" Required="true" /></p>
</w:GroupArea>
<w:GroupArea ID="gaAssetInformation" runat="server" Text="Pump">
  <p><w:EditBox ID="ebServiceStatus" runat="server" Label="Service status" Bind="StormPump.ServiceStatus" Enabled="false" />
     <w:EditBox ID="ebInstalledDate" runat="server" Label="Installed date" Bind="StormPump.InstalledDate" Enabled="false" /></p>
</w:GroupArea>
<w:GroupArea ID="gaAssetInventory" runat="server" Text="Location">
  <p><w:EditBox ID="ebAddress" runat="server" Label="Address" Bind="StormPump.Address.Line" Enabled="false" />
     <w:EditBox ID="ebPosition" runat="server" Label="Position" Bind="StormPump.Position" Enabled="false" /></p>
</w:GroupArea>
<w:GroupArea ID="gaUsageReading" runat="server" Text="Final reading">
  <p><w:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" />
     <w:EditBox ID="ebRemovalDate" runat="server" Label="Reading date (else the removal date)" Bind="MeterReading.ReadingDateTime" />
     <w:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record zero reading"><w:CheckBox ID="chkZeroReading" runat="server" Label="Zero reading" /></w:TextTemplate></p>
</w:GroupArea>
<w:NavigationBar ID="nbRemoveAsset" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
