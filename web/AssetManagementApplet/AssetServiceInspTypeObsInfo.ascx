<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdObservations" runat="server" Bind="ServInspTypeObsList" KeyColumn="ObservationKey">
  <w:GridColumn ID="colObsCode" runat="server" Bind="ObservationCode" HeaderText="Code" />
  <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="colDetailPage" runat="server" Bind="DetailPage" HeaderText="Detail page" />
</w:Grid>
<w:GroupBox ID="gbObservation" runat="server" Text="Observation">
  <p><w:EditBox ID="ebObsCode" runat="server" Label="Code" Bind="ServInspTypeObs.ObservationCode" Required="true" />
     <w:EditBox ID="ebObsDescription" runat="server" Label="Description" Bind="ServInspTypeObs.Description" /></p>
  <p><w:EditBox ID="ebDetailPage" runat="server" Label="Detail page" Bind="ServInspTypeObs.DetailPage" PopRule="OnObsDetailPagePop" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbObsInfo" runat="server">
  <w:Button ID="btnNew" runat="server" Text="New" Rule="OnNewObservation" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveObservation" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
