<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STVViewer_Structural" %>
<p><w:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="StormValve.UnitType" /></p>
<p><w:EditBox ID="EBModelNumber" runat="server" Label="Model number" Bind="StormValve.ModelNumber" /></p>
<p><w:EditBox ID="EBSerialNumber" runat="server" Label="Serial number" Bind="StormValve.SerialNumber" /></p>
<p><w:EditBox ID="EBInvertElevation" runat="server" Label="Invert elevation" Bind="StormValve.InvertElevation" /> <w:DropDownBox ID="ddbIElevUOM" runat="server" Label="unit" Bind="StormValve.InvertElevationUOM" /></p>
<p><w:EditBox ID="EBRimElevation" runat="server" Label="Rim elevation" Bind="StormValve.RimElevation" /> <w:DropDownBox ID="ddbRElevUOM" runat="server" Label="unit" Bind="StormValve.RimElevationUOM" /></p>
<p><w:EditBox ID="EBStatus" runat="server" Label="Status" Bind="StormValve.Status" /></p>
<p><w:DropDownBox ID="Dropdownbox1" runat="server" Label="turns to open" Bind="StormValve.TurnDirection" Options="left,right" /></p>
<p><w:EditBox ID="EBNumberOfTurnsToOpen" runat="server" Label="Number of turns to open" Bind="StormValve.NumberOfTurnsToOpen" /></p>
<p><w:EditBox ID="EBSize" runat="server" Label="Size" Bind="StormValve.Size" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Label="unit" Bind="StormValve.SizeUOM" /></p>
<p><w:EditBox ID="EBOperatorDepth" runat="server" Label="Operator depth" Bind="StormValve.OperatorDepth" /> <w:DropDownBox ID="ddbDepthUOM" runat="server" Label="unit" Bind="StormValve.OperatorDepthUOM" /></p>
<p><w:EditBox ID="EBExpectedLife" runat="server" Label="Expected life" Bind="StormValve.ExpectedLife" /> <w:DropDownBox ID="ddbExpLifeUOM" runat="server" Label="unit" Bind="StormValve.ExpectedLifeUOM" Options="years,months" /></p>
<p><w:EditBox ID="EBTotalUsage" runat="server" Label="Total usage" Bind="StormValve.TotalUsage" /> <w:EditBox ID="ebTotalUsgUOM" runat="server" Label="unit" Bind="StormValve.TotalUsageUOM" /></p>
<p><w:EditBox ID="EBMTBF" runat="server" Label="Mean time between failures" Bind="StormValve.MeanTimeBetweenFailures" /> <w:DropDownBox ID="ddbMtbfUOM" runat="server" Label="unit" Bind="StormValve.MeanTimeBetweenFailuresUOM" Options="hours,days" /></p>
<p:AddressControl ID="uccAddress" runat="server" Visible="false" />
