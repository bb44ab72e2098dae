<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>Storm</title><link rel="stylesheet" href="site.css" /></head>
<body>
<h1>Storm drain assets</h1>
<% if (Request.QueryString["refused"] != null) { %><div class="message">Not opened (no access): <%= Server.HtmlEncode(Request.QueryString["refused"]) %></div><% } %>
<h2>Meter administration</h2>
<ul>
<li><a href="Applet.ashx?start=StormMeterReaderCodeApplet">Add a meter reader code</a></li>
<li><form action="Applet.ashx" method="get"><input type="hidden" name="start" value="StormMeterReaderCodeApplet" />Edit meter reader code <input name="key" /> <button>Open</button></form></li>
</ul>
</body>
</html>
