<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:EditBox ID="EBSize" runat="server" Label="Size" Bind="StormBackflowPreventer.Size" /> <w:DropDownBox ID="ddbSizeUOM" runat="server" Label="unit" Bind="StormBackflowPreventer.SizeUOM" /></p>
