<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbInspType" runat="server" Text="Inspection type">
  <p>Code <w:Label ID="lblCode" runat="server" Bind="InspType.Code" /></p>
  <p><w:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspType.Description" /></p>
  <p><w:EditBox ID="ebEffectiveDate" runat="server" Label="Effective date" Bind="InspType.EffectiveDate" />
     <w:EditBox ID="ebExpireDate" runat="server" Label="Expire date" Bind="InspType.ExpireDate" /></p>
  <p><w:EditBox ID="ebInstructions" runat="server" Label="Instructions" Bind="InspType.Instructions" MultiLine="true" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbInspTypeDetail" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
