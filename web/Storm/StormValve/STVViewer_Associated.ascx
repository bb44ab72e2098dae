<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STVViewer_Associated" %>
<p><w:EditBox ID="EBManufactured" runat="server" Label="Manufactured" Bind="StormValve.ManufacturedDate" /></p>
<p><w:EditBox ID="EBPurchased" runat="server" Label="Purchased" Bind="StormValve.PurchasedDate" /></p>
<p><w:EditBox ID="EBInstalledDate" runat="server" Label="Installed" Bind="StormValve.InstalledDate" /></p>
<p><w:EditBox ID="EBExpireDate" runat="server" Label="Expires" Bind="StormValve.ExpireDate" /></p>
<p><w:EditBox ID="EBExpiredBy" runat="server" Label="Expired by" Bind="StormValve.ExpiredBy" /></p>
<p><w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" Bind="StormValve.ServiceStatus" /></p>
<p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="StormValve.Ownership" /></p>
<p><w:EditBox ID="EBObstruction" runat="server" Label="Obstruction" Bind="StormValve.Obstruction" /></p>
<p><w:EditBox ID="EBAsBuilt" runat="server" Label="As built" Bind="StormValve.AsBuilt" /></p>
<p><w:AssetControl ID="ACStormMain" runat="server" Label="Storm main" Enabled="false" /></p>
<p><w:AssetControl ID="ACSite" runat="server" Label="Site" Enabled="false" /></p>
<p><w:AssetControl ID="ACComplex" runat="server" Label="Complex" Enabled="false" /></p>
<p><w:AssetControl ID="ACUsageArea" runat="server" Label="Usage area" Enabled="false" /></p>
<p><w:AssetControl ID="ACIntersection" runat="server" Label="Intersection" Enabled="false" /></p>
<w:Grid ID="gdSafetyMessage" runat="server">
    <w:GridColumn ID="gcMessage" runat="server" Bind="Message" HeaderText="Safety message" />
  </w:Grid>
<p:AddressControl ID="uccAddress" runat="server" Visible="false" />
<p><w:AssetControl ID="ACServiceLine" runat="server" Label="Service line" Enabled="false" /></p>
<p><w:AssetControl ID="ACStreetSegment" runat="server" Label="Street segment" Enabled="false" /></p>
