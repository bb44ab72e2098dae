<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p>No performance indicators are kept for the meter.</p>
