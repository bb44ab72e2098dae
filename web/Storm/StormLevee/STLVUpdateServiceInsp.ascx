<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Storm.STLVUpdateServiceInsp" %>
<w:GroupBox ID="GroupBox1" runat="server" Text="Service inspection">
  <p><w:EditBox ID="ebInspKey" runat="server" Label="Number" Bind="ServiceInsp.InspectionNumber" Enabled="false" />
     <w:EditBox ID="inspTypeEditBox" runat="server" Label="Inspection type" Bind="ServiceInsp.InspectionTypeCode" Enabled="false" />
     <w:Button ID="infoButton" runat="server" Text="Instructions" Rule="OnInfoButton" /></p>
  <p><w:AssetControl ID="ACAsset" runat="server" Label="Asset ID" Bind="ServiceInsp.AssetID" Enabled="false" /></p>
  <p><w:EditBox ID="assetLengthEditBox" runat="server" Label="Length" Bind="ServiceInsp.AssetLength" /> <w:DropDownBox ID="ddbLengthUOM" runat="server" Bind="ServiceInsp.LengthUOM" />
     <w:EditBox ID="assetWidthEditBox" runat="server" Label="Width" Bind="ServiceInsp.AssetWidth" /> <w:DropDownBox ID="ddbWidthUOM" runat="server" Bind="ServiceInsp.WidthUOM" /></p>
</w:GroupBox>
<w:TabPane ID="tpServiceInsp" runat="server">
  <w:TabPage ID="tabInformation" runat="server" Text="Information" Method="SwapRule_Information" />
  <w:TabPage ID="tabSafety" runat="server" Text="Safety" Method="SwapRule_Safety" />
  <w:TabPage ID="tabAttachments" runat="server" Text="Attachments" Method="SwapRule_Attachments" />
  <w:TabPage ID="tabComments" runat="server" Text="Comments" Method="SwapRule_Comments" />
  <w:TabPage ID="tabUsage" runat="server" Text="Usage" Method="SwapRule_Usage" />
  <w:TabPage ID="tabSchedules" runat="server" Text="Schedules" Method="SwapRule_Schedules" />
</w:TabPane>
<w:NavigationBar ID="nbUpdateServiceInsp" runat="server">
  <w:Button ID="btnAddObservation" runat="server" Text="Add observation" Rule="OnAddObservation" />
  <w:Button ID="btnSave" runat="server" Text="Save" Rule="DefaultSaveRule" />
  <w:Button ID="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</w:NavigationBar>
<%-- The code-behind also declares the controls the tabs show; they are kept here unseen. --%>
<asp:PlaceHolder ID="phTabControls" runat="server" Visible="false">
  <w:GroupBox ID="GroupBox2" runat="server">
    <w:EditBox ID="scheduledDateEditBox" runat="server" />
    <w:EditBox ID="startDateEditBox" runat="server" />
    <w:EditBox ID="completedDateEditBox" runat="server" />
    <w:EditBox ID="expireDateEditBox" runat="server" />
    <w:EditBox ID="crewEditBox" runat="server" />
    <w:EditBox ID="crewLeaderEditBox" runat="server" />
    <w:EditBox ID="completedByEditBox" runat="server" />
    <w:EditBox ID="ebPlanKey" runat="server" />
    <w:Grid ID="GridIndexes" runat="server" />
  </w:GroupBox>
  <w:Grid ID="gdSafetyMessage" runat="server" />
  <w:AttachmentsCtl ID="AttachmentsCtl1" runat="server" />
  <w:GroupBox ID="CommentGroupBox" runat="server">
    <w:HTMLComments ID="HTMLComments1" runat="server" />
  </w:GroupBox>
</asp:PlaceHolder>
