<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox ID="gbObservation" runat="server" Text="Observation">
  <p>Inspection <w:Label ID="lblInspection" runat="server" Bind="ServiceInsp.InspectionNumber" /> <w:Label ID="lblInspType" runat="server" Bind="ServiceInsp.InspectionTypeCode" /></p>
  <p><w:EditBox ID="ebObsCode" runat="server" Label="Observation" Bind="ServiceInspObservation.ObservationCode" Required="true" PopRule="OnObsSearch" />
     <w:EditBox ID="ebSeverity" runat="server" Label="Severity" Bind="ServiceInspObservation.Severity" PopRule="OnSeveritySearch" />
     <w:EditBox ID="ebCompType" runat="server" Label="Component type" Bind="ServiceInspObservation.ComponentType" PopRule="OnCompTypeSearch" />
     <w:EditBox ID="ebPosition" runat="server" Label="Position" Bind="ServiceInspObservation.Position" PopRule="OnPositionSearch" /></p>
  <p><w:DropDownBox ID="ddbSampleUnit" runat="server" Label="Sample unit" Bind="ServiceInspObservation.SampleUnit" />
     <w:EditBox ID="ebObsComment" runat="server" Label="Comment" Bind="ServiceInspObservation.Comment" /></p>
</w:GroupBox>
<w:NavigationBar ID="nbObservation" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
