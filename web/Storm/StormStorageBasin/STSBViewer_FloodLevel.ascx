<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>No flood levels are kept for the basin.</p>
