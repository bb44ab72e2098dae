<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STMHViewer_Comments" %>
<p><w:HTMLComments ID="HTMLComments1" runat="server" Label="Comments" Bind="StormManhole.Comments" /></p>
<p:AddressControl ID="uccAddress" runat="server" Visible="false" />
