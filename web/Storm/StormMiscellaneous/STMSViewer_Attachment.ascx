<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:AttachmentsCtl ID="acAssetAttachments" runat="server" Text="Attachments" />
