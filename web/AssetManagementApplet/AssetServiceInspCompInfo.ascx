<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>Inspection type <w:Label ID="lblTypeCode" runat="server" Bind="InspType.Code" /></p>
<w:Grid ID="gdComponents" runat="server">
  <w:GridColumn ID="colCompCode" runat="server" Bind="ComponentType_Code" HeaderText="Component type" />
</w:Grid>
<w:GroupBox ID="gbComponent" runat="server" Text="Component type">
  <p><w:EditBox ID="ebComponentCode" runat="server" Label="Code" Required="true" />
     <w:EditBox ID="ebComponentDescription" runat="server" Label="Description" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbCompInfo" runat="server">
  <w:Button ID="btnAdd" runat="server" Text="Add" Rule="OnAddComponent" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
