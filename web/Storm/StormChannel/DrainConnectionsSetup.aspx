<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.DrainConnectionsSetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Drain connection</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbPerfInds" runat="server" Text="Drain connection">
  <p><w:EditBox ID="ebIndicator" runat="server" Label="Drain ID" Bind="StormChannelDrainageConnection.DrainID" Required="true" /></p>
  <p><w:EditBox ID="ebActivity" runat="server" Label="Drain type" Bind="StormChannelDrainageConnection.DrainType" /></p>
  <p><w:EditBox ID="ebLowValue" runat="server" Label="Size" Bind="StormChannelDrainageConnection.Size" /> <w:EditBox ID="ebUOM" runat="server" Label="unit" Bind="StormChannelDrainageConnection.SizeUOM" /></p>
  <w:EditBox ID="ebHighValue" runat="server" Visible="false" />
  <w:RadioButtonArray ID="rbaCreateWO" runat="server" Visible="false" />
  <w:Label ID="Label1" runat="server" Visible="false" />
  <w:Grid ID="gAssocAssets" runat="server" Visible="false" />
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="button1" runat="server" Text="Save" Rule="OnSaveDrainConnections" />
  <w:Button ID="button2" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
