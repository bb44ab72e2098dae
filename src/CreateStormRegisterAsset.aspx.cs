/*
 * Code-behind for a page that creates a storm register asset. It declares server-side references
 * to the form's controls: location, coordinate, area, address and description boxes. ASP.NET sets
 * each protected field to the control with the same ID in the markup. A field with no matching
 * control stays null. The only handler it wires up is an empty Load handler, so what the controls
 * show comes from the markup and the base Page class.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Everything specific to storm registers is in the field set and the markup; there is no page
	/// logic beyond the base Page class.
	/// </summary>
	public class CreateStormRegisterAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Assigned from the markup before Load runs, so it is only usable from Init onward.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.EditBox EBPosition;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
		/// base class does its Init work.
		/// </summary>
		override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Empty on first load and on postback; the form's values come only from the controls and
		/// the base Page.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}

}
