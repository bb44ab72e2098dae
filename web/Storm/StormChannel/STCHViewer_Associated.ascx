<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STCHViewer_Associated" %>
<p><w:EditBox ID="EBInstalledDate" runat="server" Label="Installed" Bind="StormChannel.InstalledDate" /></p>
<p><w:EditBox ID="EBExpireDate" runat="server" Label="Expires" Bind="StormChannel.ExpireDate" /></p>
<p><w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" Bind="StormChannel.ServiceStatus" /></p>
<p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="StormChannel.Ownership" /></p>
<p><w:EditBox ID="EBAsBuilt" runat="server" Label="As built" Bind="StormChannel.AsBuilt" /></p>
<p><w:AssetControl ID="ACSite" runat="server" Label="Site" Enabled="false" /></p>
<p><w:AssetControl ID="ACComplex" runat="server" Label="Complex" Enabled="false" /></p>
<p><w:AssetControl ID="ACUsageArea" runat="server" Label="Usage area" Enabled="false" /></p>
<p><w:AssetControl ID="ACStreetSegment" runat="server" Label="Street segment" Enabled="false" /></p>
<w:Grid ID="gdSafetyMessage" runat="server">
    <w:GridColumn ID="gcMessage" runat="server" Bind="Message" HeaderText="Safety message" />
  </w:Grid>
<p><w:EditBox ID="EBExpiredBy" runat="server" Label="Expired by" Bind="StormChannel.ExpiredBy" /></p>
