<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Add storm backflow preventer</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <p><w:EditBox ID="EBSize" runat="server" Label="Size" Bind="StormBackflowPreventer.Size" /> <w:DropDownBox ID="ddbSize" runat="server" Label="unit" Bind="StormBackflowPreventer.SizeUOM" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
