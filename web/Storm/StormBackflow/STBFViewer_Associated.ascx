<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STBFViewer_Associated" %>
<p><w:EditBox ID="EBInstalledDate" runat="server" Label="Installed" Bind="StormBackflowPreventer.InstalledDate" /></p>
<p><w:EditBox ID="EBExpireDate" runat="server" Label="Expires" Bind="StormBackflowPreventer.ExpireDate" /></p>
<p><w:EditBox ID="EBExpiredBy" runat="server" Label="Expired by" Bind="StormBackflowPreventer.ExpiredBy" /></p>
<p><w:EditBox ID="EBServiceStatus" runat="server" Label="Service status" Bind="StormBackflowPreventer.ServiceStatus" /></p>
<p><w:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="StormBackflowPreventer.Ownership" /></p>
<p><w:EditBox ID="EBAsBuilt" runat="server" Label="As built" Bind="StormBackflowPreventer.AsBuilt" /></p>
<p><w:EditBox ID="EBResponsibility" runat="server" Label="Responsibility" Bind="StormBackflowPreventer.Responsibility" /></p>
<p><w:AssetControl ID="ACStormMain" runat="server" Label="Storm main" Enabled="false" /></p>
<p><w:AssetControl ID="ACSite" runat="server" Label="Site" Enabled="false" /></p>
<p><w:AssetControl ID="ACComplex" runat="server" Label="Complex" Enabled="false" /></p>
<p><w:AssetControl ID="ACUsageArea" runat="server" Label="Usage area" Enabled="false" /></p>
<p><w:AssetControl ID="ACStreetSegment" runat="server" Label="Street segment" Enabled="false" /></p>
<w:Grid ID="gdSafetyMessage" runat="server">
    <w:GridColumn ID="gcMessage" runat="server" Bind="Message" HeaderText="Safety message" />
  </w:Grid>
<p><w:AssetControl ID="ACServiceLine" runat="server" Label="Service line" Enabled="false" /></p>
