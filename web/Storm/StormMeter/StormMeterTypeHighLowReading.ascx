<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.StormMeterTypeHighLowReading" %>
<w:GroupArea ID="gaHighRegister" runat="server" Text="High register">
  <p><w:EditBox ID="ebHighNumberOfDigits" runat="server" Label="Dials" Bind="StormMeterType.HighRegisterNumberOfDials" />
     <w:Label ID="lblHighRegisterReadingPrecision" runat="server" Text="Reading precision:" />
     <w:EditBox ID="ebHighNumberOfDecimals" runat="server" Label="Decimals" Bind="StormMeterType.HighRegisterNumberOfDecimals" />
     <w:EditBox ID="ebHighMultiplier" runat="server" Label="Multiplier" Bind="StormMeterType.HighRegisterMultiplier" /></p>
</w:GroupArea>
<w:GroupArea ID="gaLowRegister" runat="server" Text="Low register">
  <p><w:EditBox ID="ebLowNumberOfDigits" runat="server" Label="Dials" Bind="StormMeterType.LowRegisterNumberOfDials" />
     <w:Label ID="lblLowRegisterReadingPrecision" runat="server" Text="Reading precision:" />
     <w:EditBox ID="ebLowNumberOfDecimals" runat="server" Label="Decimals" Bind="StormMeterType.LowRegisterNumberOfDecimals" />
     <w:EditBox ID="ebLowMultiplier" runat="server" Label="Multiplier" Bind="StormMeterType.LowRegisterMultiplier" /></p>
</w:GroupArea>
