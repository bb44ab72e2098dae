<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STSLViewer_SupplementalInfo" %>
<p><w:EditBox ID="DandBNum" runat="server" Label="D&amp;B number" Bind="StormServiceLine.DunsNumber" /></p>
<p><w:EditBox ID="NPdesID" runat="server" Label="NPDES ID" Bind="StormServiceLine.NpdesID" /></p>
<p><w:EditBox ID="Epaid" runat="server" Label="EPA ID" Bind="StormServiceLine.EpaID" /></p>
<p><w:EditBox ID="UicID" runat="server" Label="UIC ID" Bind="StormServiceLine.UicID" /></p>
<p><w:EditBox ID="Sic" runat="server" Label="SIC code" Bind="StormServiceLine.SicCode" /></p>
<w:Grid ID="gdSTSLCas" runat="server">
    <w:GridColumn ID="gcCas" runat="server" HeaderText="CAS number" />
  </w:Grid>
<w:Grid ID="gdSTSLGen" runat="server">
    <w:GridColumn ID="gcGenerator" runat="server" HeaderText="Generator" />
  </w:Grid>
