<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm valve</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Storm valve">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormValve.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormValve.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormValve.Address.Line" /></p>
</w:GroupBox>
<w:TabPane ID="TPViewer" runat="server">
  <w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
</w:TabPane>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousRule" />
  <w:Button ID="btnNext" runat="server" Text="Next" Rule="InfoNextRule" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <w:Button ID="btnCreateServInsp" runat="server" Text="New service inspection" Rule="CreateServiceInspRule" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
