<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbDetailPage" runat="server" Text="Detail page">
  <p><w:EditBox ID="ebDetailCode" runat="server" Label="Code" Bind="ServiceInspDetail.Code" Required="true" PopRule="OnDetailPagePop" />
     <w:EditBox ID="ebDetailDescription" runat="server" Label="Description" Bind="ServiceInspDetail.Description" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbCreateDetail" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveDetailPage" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
