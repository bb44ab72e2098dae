<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormMeterTypeReading" %>
<w:GroupArea ID="gaRegister" runat="server">
  <p><w:Label ID="Label1" runat="server" Text="Register" />
     <w:EditBox ID="ebNumberOfDials" runat="server" Label="Dials" Bind="StormMeterType.LowRegisterNumberOfDials" />
     <w:Label ID="lblRegisterReadingPrecision" runat="server" Text="Reading precision:" />
     <w:EditBox ID="ebNumberOfDecimals" runat="server" Label="Decimals" Bind="StormMeterType.LowRegisterNumberOfDecimals" />
     <w:EditBox ID="ebMultiplier" runat="server" Label="Multiplier" Bind="StormMeterType.LowRegisterMultiplier" /></p>
</w:GroupArea>
