<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STPViewer_Structural" %>
<p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormPump.UnitType" /></p>
<p><w:EditBox ID="EBModelNo" runat="server" Label="Model number" Bind="StormPump.ModelNumber" /></p>
<p><w:EditBox ID="EBSerialNo" runat="server" Label="Serial number" Bind="StormPump.SerialNumber" /></p>
<p><w:EditBox ID="EBMotorSerialNo" runat="server" Label="Motor serial number" Bind="StormPump.MotorSerialNumber" /></p>
<p><w:EditBox ID="EBDischarge" runat="server" Label="Discharge size" Bind="StormPump.DischargePipeSize" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Label="unit" Bind="StormPump.DischargePipeSizeUOM" /></p>
<p><w:EditBox ID="EBFlow" runat="server" Label="Flow" Bind="StormPump.Flow" /> <w:EditBox ID="ebFlowUOM" runat="server" Label="unit" Bind="StormPump.FlowUOM" /></p>
<p><w:EditBox ID="EBTrim" runat="server" Label="Trim" Bind="StormPump.Trim" /></p>
<p><w:EditBox ID="EBRpms" runat="server" Label="RPM" Bind="StormPump.Rpm" /></p>
<p><w:EditBox ID="EBTotalDynamic" runat="server" Label="Total dynamic head" Bind="StormPump.TotalDynamicHead" /></p>
<p><w:EditBox ID="EBAveMonthlyUsage" runat="server" Label="Average monthly usage" Bind="StormPump.AverageMonthlyUsage" /> <w:EditBox ID="ebAmuUOM" runat="server" Label="unit" Bind="StormPump.AverageMonthlyUsageUOM" /></p>
<p><w:EditBox ID="EBTotalUsage" runat="server" Label="Total usage" Bind="StormPump.TotalUsage" /> <w:EditBox ID="ebTotUsgUOM" runat="server" Label="unit" Bind="StormPump.TotalUsageUOM" /></p>
<p><w:EditBox ID="EBExpectedLife" runat="server" Label="Expected life" Bind="StormPump.ExpectedLife" /> <w:DropDownBox ID="ddbExpLifeUOM" runat="server" Label="unit" Bind="StormPump.ExpectedLifeUOM" Options="years,months" /></p>
<p><w:EditBox ID="EBMTBF" runat="server" Label="Mean time between failures" Bind="StormPump.MeanTimeBetweenFailures" /> <w:DropDownBox ID="ddbMtbfUOM" runat="server" Label="unit" Bind="StormPump.MeanTimeBetweenFailuresUOM" Options="hours,days" /></p>
<p:AddressControl ID="uccAddress" runat="server" Visible="false" />
