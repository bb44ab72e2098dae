<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdIndexes" runat="server" Bind="InspIndexes" KeyColumn="IndexKey">
  <w:GridColumn ID="colCode" runat="server" Bind="Code" HeaderText="Code" />
  <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
</w:Grid>
<w:GroupBox ID="gbIndex" runat="server" Text="Index">
  <p><w:EditBox ID="ebIndexCode" runat="server" Label="Code" Bind="InspIndex.Code" Required="true" />
     <w:EditBox ID="ebIndexDescription" runat="server" Label="Description" Bind="InspIndex.Description" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbIndexInfo" runat="server">
  <w:Button ID="btnNew" runat="server" Text="New" Rule="OnNewIndex" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveIndex" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
