<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbObservation" runat="server" Text="Observation">
  <p>Code <w:Label ID="lblObsCode" runat="server" Bind="InspTypeObs.ObservationCode" /></p>
  <p><w:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspTypeObs.Description" />
     <w:EditBox ID="ebDetailPage" runat="server" Label="Detail page" Bind="InspTypeObs.DetailPage" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbObsDetail" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
