/*
 * Code-behind for the storm-valve inspection lookup user control, the .ascx that
 * STVLookupServiceInspApplet names in its PageUrl. It only declares the search ranges, grid,
 * layout and asset controls from the markup.
 */
using System;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
namespace Welririx.AssetManagement.Storm 
{
	public class STVLookupServiceInsp : System.Web.UI.UserControl
	{
		#region Declared Controls
		// Controls must not be declared as private
		protected EditBox inspTypeEditBox;
		protected GroupBox GroupBox1;
		protected SearchRange srSchedDate;
		protected SearchRange srCompDate;
		protected Grid gLookupInsp;
		protected NavigationBar NavigationBar1;
		protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
		#endregion Declared Controls
	
		/// <summary>
		/// Empty; it is kept only as the target of the Load handler.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			Load += new EventHandler(this.Page_Load);
		}

	}
}
