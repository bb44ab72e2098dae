<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMHViewer_InOutMains" %>
<w:Grid ID="gdInOutMains" runat="server" KeyColumn="gcAssetsKey">
    <w:GridColumn ID="gcDirection" runat="server" HeaderText="In / out" />
    <w:GridColumn ID="gcFromID" runat="server" HeaderText="From" />
    <w:GridColumn ID="gcToID" runat="server" HeaderText="To" />
    <w:GridColumn ID="gcParLineNo" runat="server" HeaderText="Parallel line" />
  </w:Grid>
