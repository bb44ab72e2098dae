namespace Welririx.AssetManagement.Storm
{
	public partial class STMCCreateServiceInspection
	{
		protected global::Welririx.UI.Web.Controls.EditBox inspType;
		protected global::Welririx.UI.Web.Controls.EditBox description;
		protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected global::Welririx.UI.Web.Controls.Button saveButton;
		protected global::Welririx.UI.Web.Controls.Button button2;
		protected global::Welririx.UI.Web.Controls.Button closeButton;
		protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected global::Welririx.UI.Web.Controls.Button previous1Button;
		protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected global::Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected global::Welririx.UI.Web.Controls.Button infoButton;
		protected global::Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected global::Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected global::Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected global::Welririx.UI.Web.Controls.GridColumn gridLength;
		protected global::Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected global::Welririx.UI.Web.Controls.GridColumn gridArea;
		protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected global::Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected global::Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected global::Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected global::Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected global::Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected global::Welririx.UI.Web.Controls.EditBox ebServiceRequest;
	}
}
