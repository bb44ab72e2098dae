<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMSViewer_NamePlate" %>
<p>The manufacturer, model and serial number are on the Structural tab.</p>
