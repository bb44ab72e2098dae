/*
 * Code-behind for the Associated viewer control of a storm service line. It declares date, status,
 * ownership and as-built edit boxes, asset controls for the storm main, site, complex, usage area
 * and street segment, a safety message grid and an address control. ASP.NET binds these fields by
 * ID from the markup, and the class adds no behavior beyond wiring an empty Page_Load in OnInit.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Storm {
	/// <summary>
	///		Summary description for STSLViewer_Associated.
	/// </summary>
	public class STSLViewer_Associated : System.Web.UI.UserControl {

		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.AssetControl ACStormMain;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		/// <summary>
		/// This control type comes from Welririx.Property rather than the UI controls namespace
		/// used by the other fields.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
	
		private void Page_Load(object sender, System.EventArgs e) {
		}

		protected override void OnInit(EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
