<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:TabPage ID="tpInfo" runat="server">
<w:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
  <w:HTMLComments ID="HTMLComments1" runat="server" Bind="ServiceInsp.Comments" />
</w:GroupBox>
</w:TabPage>
