<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Meter reading</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupBox ID="gbReading" runat="server" Text="Meter reading">
  <p><w:EditBox ID="ebReadingDate" runat="server" Label="Read on" Bind="MeterReading.ReadingDateTime" Required="true" /> <w:EditBox ID="ebReadBy" runat="server" Label="Read by" Bind="MeterReading.ReadBy.Name" /></p>
  <p><w:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" Required="true" /> <w:EditBox ID="ebUsage" runat="server" Label="Usage" Bind="MeterReading.Usage" /> <w:EditBox ID="ebBillable" runat="server" Label="Billable usage" Bind="MeterReading.BillableUsage" /></p>
  <p><w:EditBox ID="ebSource" runat="server" Label="Source" Bind="MeterReading.Source" /> <w:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason" /> <w:EditBox ID="ebReaderCode" runat="server" Label="Reader code" Bind="MeterReading.ReaderCode" /></p>
  <p><w:CheckBox ID="chkEstimate" runat="server" Label="Estimate" Bind="MeterReading.IsEstimate" /> <w:CheckBox ID="chkInitial" runat="server" Label="Initial" Bind="MeterReading.IsInitial" /> <w:CheckBox ID="chkFinal" runat="server" Label="Final" Bind="MeterReading.IsFinal" /> <w:CheckBox ID="chkCycle" runat="server" Label="Cycle" Bind="MeterReading.IsCycle" /> <w:CheckBox ID="chkReadyToBill" runat="server" Label="Ready to bill" Bind="MeterReading.IsReadyToBill" /> <w:CheckBox ID="chkCorrected" runat="server" Label="Corrected" Bind="MeterReading.IsCorrected" /></p>
  <p><w:EditBox ID="ebFieldNotes" runat="server" Label="Field notes" Bind="MeterReading.FieldNotes" MultiLine="true" /></p>
</w:GroupBox>
<w:NavigationBar ID="NavigationBar1" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
