<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>Observation <w:Label ID="lblObservation" runat="server" Bind="ObsSeverity.ObservationCode" /></p>
<w:Grid ID="gdSeverities" runat="server" Bind="ObsSeverity" KeyColumn="SeverityKey">
  <w:GridColumn ID="colCode" runat="server" Bind="Code" HeaderText="Code" />
  <w:GridColumn ID="colDescription" runat="server" Bind="Description" HeaderText="Description" />
</w:Grid>
<w:GroupBox ID="gbSeverity" runat="server" Text="Severity">
  <p><w:EditBox ID="ebSevCode" runat="server" Label="Code" Bind="ObsSev.Code" Required="true" />
     <w:EditBox ID="ebSevDescription" runat="server" Label="Description" Bind="ObsSev.Description" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbSevInfo" runat="server">
  <w:Button ID="btnNew" runat="server" Text="New" Rule="OnNewSeverity" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveSeverity" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
