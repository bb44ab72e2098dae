<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdInspTypes" runat="server" Bind="InspTypes" KeyColumn="InspectionType">
  <w:GridColumn ID="colCode" runat="server" Bind="Code" HeaderText="Code" />
  <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="colEffective" runat="server" Bind="EffectiveDate" HeaderText="Effective" />
  <w:GridColumn ID="colExpire" runat="server" Bind="ExpireDate" HeaderText="Expires" />
  <w:GridColumn ID="colAccessGroup" runat="server" Bind="AccessGroup" HeaderText="Access group" />
</w:Grid>
<w:GroupBox ID="gbInspType" runat="server" Text="Inspection type">
  <p><w:EditBox ID="ebCode" runat="server" Label="Code" Bind="InspType.Code" Required="true" />
     <w:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspType.Description" /></p>
  <p><w:EditBox ID="ebEffectiveDate" runat="server" Label="Effective date" Bind="InspType.EffectiveDate" />
     <w:EditBox ID="ebExpireDate" runat="server" Label="Expire date" Bind="InspType.ExpireDate" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbInspTypeInfo" runat="server">
  <w:Button ID="btnNew" runat="server" Text="New" Rule="OnNewInspType" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveInspType" />
  <w:Button ID="btnExpire" runat="server" Text="Expire" Rule="OnExpireInspType" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
