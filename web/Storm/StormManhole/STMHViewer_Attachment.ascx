<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMHViewer_Attachment" %>
<w:AttachmentsCtl ID="acAssetAttachments" runat="server" Text="Attachments" />
<p:AddressControl ID="uccAddress" runat="server" Visible="false" />
