<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STINUpdateServiceInsp_Schedules" %>
<w:TabPage ID="tpInfo" runat="server">
<p>Employees</p>
<w:Grid ID="gEmpSchedule" runat="server" Bind="ResourceSchedules.Employees" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cEmpResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cEmpDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cEmpStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cEmpEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
<p>Asset</p>
<w:Grid ID="gSTINSchedule" runat="server" Bind="ResourceSchedules.Assets" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cAssetResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cAssetDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cAssetStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cAssetEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
<p>Personal equipment</p>
<w:Grid ID="gPeqSchedule" runat="server" Bind="ResourceSchedules.PersonalEquipment" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cPeqResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cPeqDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cPeqStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cPeqEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
<p>Equipment</p>
<w:Grid ID="gEqSchedule" runat="server" Bind="ResourceSchedules.Equipment" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cEqResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cEqDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cEqStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cEqEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
<p>Vehicles</p>
<w:Grid ID="gVehSchedule" runat="server" Bind="ResourceSchedules.Vehicles" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cVehResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cVehDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cVehStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cVehEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
<p>Fleet equipment</p>
<w:Grid ID="gFeqSchedule" runat="server" Bind="ResourceSchedules.FleetEquipment" KeyColumn="ScheduleKey">
  <w:GridColumn ID="cFeqResourceID" runat="server" Bind="ResourceID" HeaderText="Resource" />
  <w:GridColumn ID="cFeqDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="cFeqStartDate" runat="server" Bind="StartDate" HeaderText="From" />
  <w:GridColumn ID="cFeqEndDate" runat="server" Bind="EndDate" HeaderText="To" />
</w:Grid>
</w:TabPage>
<w:GridColumn ID="gcSafetyMessageKey" runat="server" />
<w:GridColumn ID="gcSortOrder" runat="server" />
