<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>No depth-capacity table is kept for the basin.</p>
