<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.StormInletInfoViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm inlet</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Storm inlet">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormInlet.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormInlet.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormInlet.Address.Line" /></p>
</w:GroupBox>
</w:UCCBindOverride>
<w:TabPane ID="TPViewer" runat="server">
  <w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
  <w:TabPage ID="swpMainConnections" runat="server" Text="Main connection" Method="Rule_swpMainConnections" />
  <w:TabPage ID="swpAttach" runat="server" Text="Attachments" Method="Rule_swpAttach" />
  <w:TabPage ID="swpComments" runat="server" Text="Comments" Method="Rule_swpComments" />
</w:TabPane>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousRule" />
  <w:Button ID="btnNext" runat="server" Text="Next" Rule="InfoNextRule" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <w:Button ID="btnCreateServInsp" runat="server" Text="New service inspection" Rule="CreateServiceInspRule" />
  <w:Button ID="btnCreateAsset" runat="server" Text="New asset like this" Rule="CreateAssetRule" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
