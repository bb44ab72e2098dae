<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><w:HTMLComments ID="HTMLComments1" runat="server" Label="Comments" Bind="StormMeter.Comments" /></p>
