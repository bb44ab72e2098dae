namespace Welririx.AssetManagement.Storm
{
	public partial class STMCLookupServiceInsp
	{
		protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected global::Welririx.UI.Web.Controls.AssetControl acAsset;
		protected global::Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected global::Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected global::Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected global::Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected global::Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
	}
}
