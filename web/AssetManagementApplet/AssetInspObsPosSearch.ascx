<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:SearchGridLayout ID="sglPickList" runat="server">
  <p><w:EditBox ID="ebCode" runat="server" Label="Code" />
     <w:Button ID="btnSearch" runat="server" Text="Search" Rule="PerformSearch" /></p>
  <w:Grid ID="sGrid" runat="server">
    <w:GridColumn ID="colCode" runat="server" Bind="Code" HeaderText="Code" />
    <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
  </w:Grid>
</w:SearchGridLayout>
<w:NavigationBar ID="nbPickList" runat="server">
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
