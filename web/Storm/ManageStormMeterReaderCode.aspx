<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.ManageStormMeterReaderCode" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm Meter Reader</title><link rel="stylesheet" href="../site.css" /></head>
<body>
<p><a href="../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="gaMeterReaderCode" runat="server">
  <p><w:EditBox ID="ebCode" runat="server" Label="Code" Bind="MeterReaderCode.Code" Required="true" /></p>
  <p><w:EditBox ID="ebDescription" runat="server" Label="Description" Bind="MeterReaderCode.Description" /></p>
  <p><w:EditBox ID="ebEffectiveDate" runat="server" Label="Effective date" Bind="MeterReaderCode.EffectiveDate" />
     <w:EditBox ID="ebExpireDate" runat="server" Label="Expire date" Bind="MeterReaderCode.ExpireDate" /></p>
  <p><w:CheckBox ID="chkException" runat="server" Label="Exception" Bind="MeterReaderCode.Exception" /></p>
  <p><w:Label ID="lblText" runat="server" Text="Text colour" />
     <w:ColorSelector ID="clsTextColor" runat="server" Bind="MeterReaderCode.TextColor" />
     <w:Label ID="lblBackGroundColor" runat="server" Text="Background colour" />
     <w:ColorSelector ID="clsBackGroundColor" runat="server" Bind="MeterReaderCode.BackgroundColorSelected" /></p>
</w:GroupArea>
<w:NavigationBar ID="nbMeterReaderCode" runat="server">
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="OnSaveMeterReaderCode" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="OnCloseWindow" />
</w:NavigationBar>
</form>
</body>
</html>
