<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:EditBox ID="EBSize" runat="server" Label="Size" Bind="StormMeter.Size" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Label="unit" Bind="StormMeter.SizeUOM" /></p>
<p><w:EditBox ID="EBPipeSize" runat="server" Label="Pipe size" Bind="StormMeter.PipeSize" /> <w:DropDownBox ID="ddbPipeSizeUOM" runat="server" Label="unit" Bind="StormMeter.PipeSizeUOM" /></p>
<p><w:EditBox ID="EBElevation" runat="server" Label="Elevation" Bind="StormMeter.Elevation" /> <w:DropDownBox ID="ddbElevationUOM" runat="server" Label="unit" Bind="StormMeter.ElevationUOM" /></p>
<p><w:EditBox ID="EBWetWell" runat="server" Label="Wet well" Bind="StormMeter.WetWell" /> <w:DropDownBox ID="ddbWetWellUOM" runat="server" Label="unit" Bind="StormMeter.WetWellUOM" /></p>
<p><w:EditBox ID="EBOFElev" runat="server" Label="Overflow elevation" Bind="StormMeter.OverflowElevation" /> <w:DropDownBox ID="ddbOFElevUOM" runat="server" Label="unit" Bind="StormMeter.OverflowElevationUOM" /></p>
