<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.STLSCreateServiceInspection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Create service inspection</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="InspTypeGroupBox" runat="server" Text="Asset and inspection type">
  <p><w:AssetControl ID="ACAsset" runat="server" Label="Asset ID" Bind="ServiceInsp.AssetID" Required="true" /></p>
  <p><w:EditBox ID="inspTypeEditBox" runat="server" Label="Inspection type" Bind="ServiceInsp.InspectionTypeCode" Required="true" />
     <w:Button ID="infoButton" runat="server" Text="Instructions" Rule="OnInfoButton" /></p>
  <p><w:EditBox ID="inspType" runat="server" Label="Type" Bind="ServiceInspType.Code" Enabled="false" />
     <w:EditBox ID="description" runat="server" Label="Description" Bind="ServiceInspType.Description" Enabled="false" /></p>
</w:GroupBox>
<w:GroupBox ID="scheduleGroupBox" runat="server" Text="Schedule">
  <p><w:EditBox ID="scheduledDateEditBox" runat="server" Label="Scheduled date" Bind="ServiceInsp.ScheduledDate" Required="true" />
     <w:EditBox ID="startDateEditBox" runat="server" Label="Start date" Bind="ServiceInsp.StartDate" />
     <w:EditBox ID="completedDateEditBox" runat="server" Label="Completed date" Bind="ServiceInsp.CompletedDate" />
     <w:EditBox ID="expireDateEditBox" runat="server" Label="Expire date" Bind="ServiceInsp.ExpireDate" /></p>
  <p><w:EditBox ID="crewEditBox" runat="server" Label="Crew" Bind="ServiceInsp.Crew" />
     <w:EditBox ID="crewLeaderEditBox" runat="server" Label="Crew leader" Bind="ServiceInsp.CrewLeader" />
     <w:EditBox ID="completedByEditBox" runat="server" Label="Completed by" Bind="ServiceInsp.CompletedBy" /></p>
  <p><w:EditBox ID="ebPlanKey" runat="server" Label="Plan" Bind="ServiceInsp.PlanKey" />
     <w:EditBox ID="ebServiceRequest" runat="server" Label="Service request" Bind="ServiceInsp.ServiceRequest" /></p>
  <p><w:EditBox ID="assetLengthEditBox" runat="server" Label="Length" Bind="ServiceInsp.AssetLength" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Bind="ServiceInsp.LengthUOM" />
     <w:EditBox ID="assetWidthEditBox" runat="server" Label="Width" Bind="ServiceInsp.AssetWidth" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Bind="ServiceInsp.WidthUOM" /></p>
</w:GroupBox>
<p>Index values</p>
<w:Grid ID="GridIndexes" runat="server" Bind="IndexHistories" KeyColumn="IndexCode">
  <w:GridColumn ID="colIndexCode" runat="server" Bind="IndexCode" HeaderText="Index" />
  <w:GridColumn ID="colIndexDescription" runat="server" Bind="Description" HeaderText="Description" />
  <w:GridColumn ID="colIndexValue" runat="server" Bind="IndexValue" HeaderText="Value" />
</w:Grid>
<p><w:Label ID="lblIndexCode" runat="server" Bind="IndexHistory.IndexCode" /> <w:EditBox ID="ebIndexValue" runat="server" Label="Value" Bind="IndexHistory.IndexValue" /></p>
<p>Observations</p>
<w:Grid ID="gdObservations" runat="server" Bind="ServiceInspObservations">
  <w:GridColumn ID="colObsCode" runat="server" Bind="ObservationCode" HeaderText="Observation" />
  <w:GridColumn ID="colObsSeverity" runat="server" Bind="Severity" HeaderText="Severity" />
  <w:GridColumn ID="colObsCompType" runat="server" Bind="ComponentType" HeaderText="Component type" />
  <w:GridColumn ID="colObsPosition" runat="server" Bind="Position" HeaderText="Position" />
  <w:GridColumn ID="colObsSampleUnit" runat="server" Bind="SampleUnit" HeaderText="Sample unit" />
  <w:GridColumn ID="colObsComment" runat="server" Bind="Comment" HeaderText="Comment" />
</w:Grid>
<p><w:EditBox ID="ebObsCode" runat="server" Label="Observation" Bind="ServiceInspObservation.ObservationCode" PopRule="OnObsSearch" />
   <w:EditBox ID="ebSeverity" runat="server" Label="Severity" Bind="ServiceInspObservation.Severity" PopRule="OnSeveritySearch" />
   <w:EditBox ID="ebCompType" runat="server" Label="Component type" Bind="ServiceInspObservation.ComponentType" PopRule="OnCompTypeSearch" />
   <w:EditBox ID="ebPosition" runat="server" Label="Position" Bind="ServiceInspObservation.Position" PopRule="OnPositionSearch" /></p>
<p><w:DropDownBox ID="ddbSampleUnit" runat="server" Label="Sample unit" Bind="ServiceInspObservation.SampleUnit" />
   <w:EditBox ID="ebObsComment" runat="server" Label="Comment" Bind="ServiceInspObservation.Comment" />
   <w:Button ID="btnAddObservation" runat="server" Text="Add observation" Rule="OnAddObservation" /></p>
<p>Sample units</p>
<w:Grid ID="gdSampleUnits" runat="server">
  <w:GridColumn ID="gridSampleKey" runat="server" HeaderText="Sample" />
  <w:GridColumn ID="gridUnitNumber" runat="server" HeaderText="Unit number" />
  <w:GridColumn ID="gridDesc" runat="server" HeaderText="Description" />
  <w:GridColumn ID="gridLength" runat="server" HeaderText="Length" />
  <w:GridColumn ID="gridWidth" runat="server" HeaderText="Width" />
  <w:GridColumn ID="gridArea" runat="server" HeaderText="Area" />
</w:Grid>
<p><w:EditBox ID="ebUnitNumber" runat="server" Label="Unit number" Bind="SampleUnit.UnitNumber" />
   <w:EditBox ID="ebUnitDesc" runat="server" Label="Description" Bind="SampleUnit.Description" />
   <w:EditBox ID="ebUnitLength" runat="server" Label="Length" Bind="SampleUnit.Length" />
   <w:EditBox ID="ebUnitWidth" runat="server" Label="Width" Bind="SampleUnit.Width" />
   <w:Button ID="btnAddSampleUnit" runat="server" Text="Add sample unit" Rule="OnAddSampleUnit" /></p>
<w:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
  <w:HTMLComments ID="HTMLComments1" runat="server" Bind="ServiceInsp.Comments" />
</w:GroupBox>
<w:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Text="Attachments" />
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="previous1Button" runat="server" Text="Previous" Rule="OnPrevious" />
  <w:Button ID="button2" runat="server" Text="Next" Rule="OnNext" />
  <w:Button ID="saveButton" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="closeButton" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
