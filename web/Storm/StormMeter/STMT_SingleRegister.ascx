<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupArea ID="gaRegister" runat="server" Text="Register">
  <p>Dials: <w:Label ID="lblDials" runat="server" Bind="StormMeter.UnitType.LowRegisterNumberOfDials" /> Decimals: <w:Label ID="lblDecimals" runat="server" Bind="StormMeter.UnitType.LowRegisterNumberOfDecimals" /> Multiplier: <w:Label ID="lblMultiplier" runat="server" Bind="StormMeter.UnitType.LowRegisterMultiplier" /></p>
</w:GroupArea>
