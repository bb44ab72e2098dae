<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm node</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormNode.UnitType" /> <w:EditBox ID="EBModelNumber" runat="server" Label="Model number" Bind="StormNode.ModelNumber" /> <w:EditBox ID="EBSerialNumber" runat="server" Label="Serial number" Bind="StormNode.SerialNumber" /> <w:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="StormNode.Manufacturer" /></p>
  <p><w:EditBox ID="EBDistanceFromEndpoint" runat="server" Label="Distance from endpoint" Bind="StormNode.DistanceFromEndpoint" /> <w:DropDownBox ID="ddbDistUOM" runat="server" Label="unit" Bind="StormNode.DistanceFromEndpointUOM" /> <w:Label ID="Label1" runat="server" Text="from the" /> <w:DropDownBox ID="ddbDirection" runat="server" Options="upstream end,downstream end" Bind="StormNode.Direction" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
