<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:DropDownBox ID="ddbAccessUOM" runat="server" Label="Access unit" Bind="StormChannel.AccessUOM" /></p>
