<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:Grid ID="gdInOutMains" runat="server" KeyColumn="gcAssetsKey">
    <w:GridColumn ID="gcDirection" runat="server" HeaderText="In / out" />
    <w:GridColumn ID="gcFromID" runat="server" HeaderText="From" />
    <w:GridColumn ID="gcToID" runat="server" HeaderText="To" />
    <w:GridColumn ID="gcParLineNo" runat="server" HeaderText="Parallel line" />
  </w:Grid>
