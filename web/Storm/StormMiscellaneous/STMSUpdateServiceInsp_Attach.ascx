<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMSUpdateServiceInsp_Attach" %>
<w:TabPage ID="tpInfo" runat="server">
<w:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Text="Attachments" />
</w:TabPage>
<w:GridColumn ID="gcSafetyMessageKey" runat="server" />
<w:GridColumn ID="gcSortOrder" runat="server" />
