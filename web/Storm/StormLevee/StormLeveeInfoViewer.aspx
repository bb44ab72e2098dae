<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.StormLeveeInfoViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm levee</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="GroupBox1" runat="server" Text="Storm levee">
  <p><w:EditBox ID="EBUnitID" runat="server" Label="ID" Bind="StormLevee.ID" Required="true" /></p>
  <p><w:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="StormLevee.UnitDesc" /></p>
  <p><p:AddressControl ID="uccAddress" runat="server" Label="Address" Bind="StormLevee.Address.Line" /></p>
  <w:EditBox ID="EBHHeight" runat="server" Visible="false" />
  <w:EditBox ID="EBBarrelSize" runat="server" Visible="false" />
  <w:EditBox ID="EBPaintColor" runat="server" Visible="false" />
  <w:EditBox ID="EBPaintType" runat="server" Visible="false" />
  <w:EditBox ID="EBPressureZone" runat="server" Visible="false" />
  <w:EditBox ID="EBOutletSize1" runat="server" Visible="false" />
  <w:EditBox ID="EBOutletSize2" runat="server" Visible="false" />
  <w:EditBox ID="EBOutletSize3" runat="server" Visible="false" />
  <w:EditBox ID="EBOutletSize4" runat="server" Visible="false" />
  <w:EditBox ID="EBModelNo" runat="server" Visible="false" />
  <w:EditBox ID="EBSerialNo" runat="server" Visible="false" />
  <w:EditBox ID="EBObstruction" runat="server" Visible="false" />
  <w:EditBox ID="EBPacking" runat="server" Visible="false" />
  <w:EditBox ID="EBFeederType" runat="server" Visible="false" />
  <w:EditBox ID="EBFeederLength" runat="server" Visible="false" />
  <w:EditBox ID="EBFeederDiameter" runat="server" Visible="false" />
  <w:AssetControl ID="ACReservoirMain" runat="server" Visible="false" />
  <w:AssetControl ID="ACStreetSegment" runat="server" Visible="false" />
  <w:AssetControl ID="ACServiceLine" runat="server" Visible="false" />
  <w:AssetControl ID="ACIntersection" runat="server" Visible="false" />
  <w:AssetControl ID="ACReservoirValve" runat="server" Visible="false" />
  <w:AssetControl ID="ACWaterMain" runat="server" Visible="false" />
  <w:AssetControl ID="ACWaterValve" runat="server" Visible="false" />
</w:GroupBox>
<w:TabPane ID="TPViewer" runat="server">
  <w:TabPage ID="swpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage ID="swpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage ID="swpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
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
