<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STVUpdateServiceInsp_Info" %>
<w:TabPage ID="tpInfo" runat="server">
<w:GroupBox ID="GroupBox2" runat="server" Text="Schedule">
  <p><w:EditBox ID="scheduledDateEditBox" runat="server" Label="Scheduled date" Bind="ServiceInsp.ScheduledDate" Required="true" />
     <w:EditBox ID="startDateEditBox" runat="server" Label="Start date" Bind="ServiceInsp.StartDate" />
     <w:EditBox ID="completedDateEditBox" runat="server" Label="Completed date" Bind="ServiceInsp.CompletedDate" />
     <w:EditBox ID="expireDateEditBox" runat="server" Label="Expire date" Bind="ServiceInsp.ExpireDate" /></p>
  <p><w:EditBox ID="crewEditBox" runat="server" Label="Crew" Bind="ServiceInsp.Crew" />
     <w:EditBox ID="crewLeaderEditBox" runat="server" Label="Crew leader" Bind="ServiceInsp.CrewLeader" />
     <w:EditBox ID="completedByEditBox" runat="server" Label="Completed by" Bind="ServiceInsp.CompletedBy" /></p>
  <p><w:EditBox ID="ebPlanKey" runat="server" Label="Plan" Bind="ServiceInsp.PlanKey" /></p>
</w:GroupBox>
<p>Index values</p>
<w:Grid ID="GridIndexes" runat="server" Bind="IndexHistories" KeyColumn="IndexCode">
  <w:GridColumn ID="colIndexCode" runat="server" Bind="IndexCode" HeaderText="Index" />
  <w:GridColumn ID="colIndexDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="colIndexValue" runat="server" Bind="IndexValue" HeaderText="Value" />
</w:Grid>
<p><w:Label ID="lblIndexCode" runat="server" Bind="IndexHistory.IndexCode" /> <w:EditBox ID="ebIndexValue" runat="server" Label="Value" Bind="IndexHistory.IndexValue" /></p>
<p>Observations</p>
<w:Grid ID="gdObservations" runat="server" Bind="ServiceInspObservations" KeyColumn="ObservationKey">
  <w:GridColumn ID="colObsCode" runat="server" Bind="ObservationCode" HeaderText="Observation" />
  <w:GridColumn ID="colObsSeverity" runat="server" Bind="Severity" HeaderText="Severity" />
  <w:GridColumn ID="colObsCompType" runat="server" Bind="ComponentType" HeaderText="Component type" />
  <w:GridColumn ID="colObsPosition" runat="server" Bind="Position" HeaderText="Position" />
  <w:GridColumn ID="colObsSampleUnit" runat="server" Bind="SampleUnit" HeaderText="Sample unit" />
  <w:GridColumn ID="colObsComment" runat="server" Bind="Comment" HeaderText="Comment" />
</w:Grid>
</w:TabPage>
<w:GridColumn ID="gcSafetyMessageKey" runat="server" />
<w:GridColumn ID="gcSortOrder" runat="server" />
