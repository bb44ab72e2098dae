<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gridReading" runat="server" KeyColumn="gcReadingKey" CanAdd="true" CanEdit="true" CanDelete="true" OnRowAddRuleId="OnAddMeterReading" OnRowChangeRuleId="OnEditMeterReading" OnDoubleClickRuleId="OnEditMeterReading" OnRowDeleteRuleId="OnDeleteMeterReading">
    <w:GridColumn ID="gcReadingDate" runat="server" HeaderText="Read on" />
    <w:GridColumn ID="gcReadBy" runat="server" HeaderText="Read by" />
    <w:GridColumn ID="gcReading" runat="server" HeaderText="Reading" />
    <w:GridColumn ID="gcUsage" runat="server" HeaderText="Usage" />
    <w:GridColumn ID="gcBillable" runat="server" HeaderText="Billable" />
    <w:GridColumn ID="gcReaderCode" runat="server" HeaderText="Reader code" />
    <w:GridColumn ID="gcEstimate" runat="server" HeaderText="Estimate" />
    <w:GridColumn ID="gcFinal" runat="server" HeaderText="Final" />
    <w:GridColumn ID="gcFieldNotes" runat="server" HeaderText="Field notes" />
  </w:Grid>
