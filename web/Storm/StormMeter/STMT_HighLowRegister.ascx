<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupArea ID="gaHighRegister" runat="server" Text="High register">
  <p>Dials: <w:Label ID="lblHighDials" runat="server" Bind="StormMeter.UnitType.HighRegisterNumberOfDials" /> Decimals: <w:Label ID="lblHighDecimals" runat="server" Bind="StormMeter.UnitType.HighRegisterNumberOfDecimals" /> Multiplier: <w:Label ID="lblHighMultiplier" runat="server" Bind="StormMeter.UnitType.HighRegisterMultiplier" /></p>
</w:GroupArea>
<w:GroupArea ID="gaLowRegister" runat="server" Text="Low register">
  <p>Dials: <w:Label ID="lblLowDials" runat="server" Bind="StormMeter.UnitType.LowRegisterNumberOfDials" /> Decimals: <w:Label ID="lblLowDecimals" runat="server" Bind="StormMeter.UnitType.LowRegisterNumberOfDecimals" /> Multiplier: <w:Label ID="lblLowMultiplier" runat="server" Bind="StormMeter.UnitType.LowRegisterMultiplier" /></p>
</w:GroupArea>
