<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Asset added</title><link rel="stylesheet" href="../site.css" /></head>
<body>
<p><a href="../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<p><w:Label ID="lblMessage" runat="server" /></p>
<p>ID: <w:Label ID="lblAssetID" runat="server" /></p>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnOpenViewer" runat="server" Text="Open info viewer" Rule="OpenViewerRule" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
