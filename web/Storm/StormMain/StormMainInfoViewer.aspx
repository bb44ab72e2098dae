<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.StormMainInfoViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm main</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Storm main">
  <p><w:AssetControl ID="ACMainFrom" runat="server" Label="From asset ID" Bind="StormMain.UnitIDAsset.ID" Required="true" /> <w:AssetControl ID="ACMainTo" runat="server" Label="To asset ID" Bind="StormMain.UnitID2Asset.ID" Required="true" /></p>
  <p><w:EditBox ID="EBParLineNo" runat="server" Label="Parallel line number" Bind="StormMain.ParallelLineNumber" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormMain.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormMain.Address.Line" /></p>
  <w:EditBox ID="EBInletDepth" runat="server" Visible="false" />
</w:GroupBox>
</w:UCCBindOverride>
<w:TabPane ID="TPViewer" runat="server">
  <w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
  <w:TabPage ID="swpServiceConnections" runat="server" Text="Service connections" Method="Rule_swpServiceConnections" />
  <w:TabPage ID="swpStormInlets" runat="server" Text="Storm inlets" Method="Rule_swpStormInlets" />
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
