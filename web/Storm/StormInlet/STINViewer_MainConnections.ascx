<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STINViewer_MainConnections" %>
<p><w:AssetControl ID="acChildMain" runat="server" Label="Main key" Bind="StormInlet.MainLine.AssetKey" /></p>
<p><w:AssetControl ID="acInlet" runat="server" Label="Inlet" Enabled="false" /></p>
<p><w:EditBox ID="ebPipeType" runat="server" Label="Pipe type" Bind="StormInlet.PipeType" /></p>
<p><w:EditBox ID="ebPipeSize" runat="server" Label="Pipe size" Bind="StormInlet.PipeSize" /> <w:DropDownBox ID="ddbPipeSizeUOM" runat="server" Label="unit" Bind="StormInlet.PipeSizeUOM" /></p>
<p><w:EditBox ID="ebConnLen" runat="server" Label="Connection length" Bind="StormInlet.ConnectionLength" /> <w:DropDownBox ID="ddbConnLenUOM" runat="server" Label="unit" Bind="StormInlet.ConnectionLengthUOM" /></p>
<p><w:EditBox ID="ebUpstrInvert" runat="server" Label="Upstream invert" Bind="StormInlet.UpstreamInvert" /> <w:DropDownBox ID="ddbUpstrInvertUOM" runat="server" Label="unit" Bind="StormInlet.UpstreamInvertUOM" /></p>
<p><w:EditBox ID="ebDwnstrInvert" runat="server" Label="Downstream invert" Bind="StormInlet.DownstreamInvert" /> <w:DropDownBox ID="ddbDwnstrInvertUOM" runat="server" Label="unit" Bind="StormInlet.DownstreamInvertUOM" /></p>
<p><w:EditBox ID="ebInletDist" runat="server" Label="Distance along the main" Bind="StormInlet.DownstreamDistance" /> <w:DropDownBox ID="ddbInletDistUOM" runat="server" Label="unit" Bind="StormInlet.DownstreamDistanceUOM" /></p>
<p><w:DropDownBox ID="ddbInletDistFrom" runat="server" Label="from the" Bind="StormInlet.DownstreamDistanceFromNode" Options="upstream end,downstream end" /></p>
<p><w:EditBox ID="ebInletDirection" runat="server" Label="Inlet direction" Bind="StormInlet.InletDirection" /></p>
<p><w:EditBox ID="ebDwnConnType" runat="server" Label="Connection type" Bind="StormInlet.DownstreamConnectionType" /></p>
