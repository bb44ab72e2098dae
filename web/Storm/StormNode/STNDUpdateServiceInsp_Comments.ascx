<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STNDUpdateServiceInsp_Comments" %>
<w:TabPage ID="tpInfo" runat="server">
<w:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
  <w:HTMLComments ID="HTMLComments1" runat="server" Bind="ServiceInsp.Comments" />
</w:GroupBox>
</w:TabPage>
<w:GridColumn ID="gcSafetyMessageKey" runat="server" />
<w:GridColumn ID="gcSortOrder" runat="server" />
