<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.StormChannelInfoViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm channel</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:UCCBindOverride ID="uccBindOverride1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Storm channel">
  <p><w:EditBox ID="EBMainTypeFrom" runat="server" Label="From asset type" Bind="StormChannel.UnitIDAsset.AssetType.ComponentTypeCode" Enabled="false" /></p>
  <p><w:EditBox ID="EBMainAssetFrom" runat="server" Label="From asset key" Bind="StormChannel.UnitIDAsset.AssetKey" Enabled="false" /></p>
  <p><w:EditBox ID="EBMainTypeTo" runat="server" Label="To asset type" Bind="StormChannel.UnitID2Asset.AssetType.ComponentTypeCode" Enabled="false" /></p>
  <p><w:EditBox ID="EBMainAssetTo" runat="server" Label="To asset key" Bind="StormChannel.UnitID2Asset.AssetKey" Enabled="false" /></p>
  <p><w:AssetControl ID="ACChannelFrom" runat="server" Label="From asset ID" Bind="StormChannel.UnitIDAsset.ID" Required="true" /> <w:AssetControl ID="ACChannelTo" runat="server" Label="To asset ID" Bind="StormChannel.UnitID2Asset.ID" Required="true" /></p>
  <p><w:EditBox ID="EBParLineNo" runat="server" Label="Parallel line number" Bind="StormChannel.ParallelLineNumber" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormChannel.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormChannel.Address.Line" /></p>
  <w:EditBox ID="EBInletDepth" runat="server" Visible="false" />
</w:GroupBox>
</w:UCCBindOverride>
<w:TabPane ID="TPViewer" runat="server">
  <w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
  <w:TabPage ID="swpDrainConnections" runat="server" Text="Drain connections" Method="Rule_swpDrainConnections" />
  <w:TabPage ID="swpAccess" runat="server" Text="Access" Method="Rule_swpAccess" />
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
