<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Storm.ManageStormMeterType" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Storm Meter Type</title><link rel="stylesheet" href="../../site.css" /></head>
<body>
<p><a href="../../Default.aspx">Start page</a></p>
<form id="form1" runat="server">
<w:GroupArea ID="gaStormMeterType" runat="server">
  <p><w:EditBox ID="ebCode" runat="server" Label="Code" Bind="StormMeterType.Code" Required="true" />
     <w:EditBox ID="ebDescription" runat="server" Label="Description" Bind="StormMeterType.Description" /></p>
  <p><w:EditBox ID="ebEffectiveDate" runat="server" Label="Effective date" Bind="StormMeterType.EffectiveDate" />
     <w:EditBox ID="ebExpireDate" runat="server" Label="Expire date" Bind="StormMeterType.ExpireDate" /></p>
</w:GroupArea>
<w:GroupArea ID="gaGeneralRegister" runat="server" Text="Registers">
  <p><w:DropDownBox ID="ddConfiguration" runat="server" Label="Configuration" Bind="StormMeterType.Configuration" Options="Forward,Bidirectional,HighLow" Required="true" />
     <w:Button ID="button3" runat="server" Text="Change configuration" Rule="OnConfigurationSelectionChange" />
     <w:DropDownBox ID="ddUnitOfMeasure" runat="server" Label="Unit of measure" Bind="StormMeterType.UnitOfMeasure" /></p>
  <w:UserControlContainer ID="uccRegister" runat="server" />
</w:GroupArea>
<w:NavigationBar ID="nbStormMeterType" runat="server">
  <w:Button ID="button1" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="button2" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
</w:NavigationBar>
</form>
</body>
</html>
