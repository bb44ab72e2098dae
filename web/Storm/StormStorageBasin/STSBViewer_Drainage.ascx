<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>No drainage records are kept for the basin.</p>
