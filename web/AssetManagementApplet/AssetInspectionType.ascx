<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbInspTypes" runat="server" Text="Inspection types">
  <w:Grid ID="gdInspTypes" runat="server" Bind="InspTypeList" KeyColumn="InspectionType">
    <w:GridColumn ID="colTypeCode" runat="server" Bind="Code" HeaderText="Code" />
    <w:GridColumn ID="colTypeDescription" runat="server" Bind="Description" HeaderText="Description" />
    <w:GridColumn ID="colTypeEffective" runat="server" Bind="EffectiveDate" HeaderText="Effective" />
    <w:GridColumn ID="colTypeExpire" runat="server" Bind="ExpireDate" HeaderText="Expires" />
  </w:Grid>
</w:GroupBox>
<w:GroupBox ID="gbInspType" runat="server" Text="Selected inspection type">
  <p><w:Label ID="lblTypeCode" runat="server" Bind="ServiceInspType.Code" /> <w:Label ID="lblTypeDescription" runat="server" Bind="ServiceInspType.Description" /></p>
  <p>Indexes</p>
  <w:Grid ID="gdIndexes" runat="server">
    <w:GridColumn ID="colIndexCode" runat="server" Bind="Code" HeaderText="Code" />
    <w:GridColumn ID="colIndexDescription" runat="server" Bind="Description" HeaderText="Description" />
  </w:Grid>
  <p>Detail pages</p>
  <w:Grid ID="gdDetailPages" runat="server">
    <w:GridColumn ID="colDetailCode" runat="server" Bind="DetailCode" HeaderText="Detail page" />
  </w:Grid>
  <p>Observations</p>
  <w:Grid ID="gdObservations" runat="server">
    <w:GridColumn ID="colObsCode" runat="server" Bind="ObservationCode" HeaderText="Code" />
    <w:GridColumn ID="colObsDescription" runat="server" Bind="Description" HeaderText="Description" />
    <w:GridColumn ID="colObsDetailPage" runat="server" Bind="DetailPage" HeaderText="Detail page" />
  </w:Grid>
  <p>Severities of observation <w:Label ID="lblObsCode" runat="server" Bind="ServInspTypeObs.ObservationCode" /></p>
  <w:Grid ID="gdSeverities" runat="server">
    <w:GridColumn ID="colSevCode" runat="server" Bind="Code" HeaderText="Code" />
    <w:GridColumn ID="colSevDescription" runat="server" Bind="Description" HeaderText="Description" />
  </w:Grid>
  <p>Component types</p>
  <w:Grid ID="gdComponents" runat="server">
    <w:GridColumn ID="colCompCode" runat="server" Bind="ComponentType_Code" HeaderText="Component type" />
  </w:Grid>
</w:GroupBox>
<w:NavigationBar ID="nbInspectionType" runat="server">
  <w:Button ID="btnInspTypes" runat="server" Text="Inspection types" Rule="OnInspTypes" />
  <w:Button ID="btnTypeDetail" runat="server" Text="Type detail" Rule="OnTypeDetail" />
  <w:Button ID="btnIndexes" runat="server" Text="Indexes" Rule="OnIndexes" />
  <w:Button ID="btnDetailPages" runat="server" Text="Detail pages" Rule="OnDetailPages" />
  <w:Button ID="btnObservations" runat="server" Text="Observations" Rule="OnObservations" />
  <w:Button ID="btnObsDetail" runat="server" Text="Observation detail" Rule="OnObservationDetail" />
  <w:Button ID="btnSeverities" runat="server" Text="Severities" Rule="OnSeverities" />
  <w:Button ID="btnComponents" runat="server" Text="Component types" Rule="OnComponents" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
