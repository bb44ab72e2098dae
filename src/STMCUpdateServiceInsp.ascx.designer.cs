namespace Welririx.AssetManagement.Storm
{
	public partial class STMCUpdateServiceInsp
	{
		protected global::Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected global::Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected global::Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected global::Welririx.UI.Web.Controls.Button infoButton;
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected global::Welririx.UI.Web.Controls.Grid GridIndexes;
		protected global::Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected global::Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected global::Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected global::Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
	}
}
