<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>No location history is kept for the meter.</p>
