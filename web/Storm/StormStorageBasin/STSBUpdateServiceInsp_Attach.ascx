<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:TabPage ID="tpInfo" runat="server">
<w:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Text="Attachments" />
</w:TabPage>
