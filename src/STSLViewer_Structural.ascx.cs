/*
 * Code-behind for the Structural viewer control of a storm service line. It declares edit boxes
 * for type, size, depth and tap values, a direction drop-down and four unit-of-measure drop-downs,
 * plus a node label, a manufacturer box and two address controls. ASP.NET binds these fields by ID
 * from the markup. OnInit only wires an empty Page_Load, so the class adds no behavior of its own.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Storm {
	/// <summary>
	///		Summary description for STSLViewer_Structural.
	/// </summary>
	public class STSLViewer_Structural : System.Web.UI.UserControl {

		protected Welririx.UI.Web.Controls.EditBox EBServiceLineType;
		protected Welririx.UI.Web.Controls.EditBox EBPipeType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceType;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBPropertyDepth;
		protected Welririx.UI.Web.Controls.EditBox EBMunicipal;
		protected Welririx.UI.Web.Controls.EditBox EBOwnerCond;
		protected Welririx.UI.Web.Controls.EditBox EBTapDistance;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDirection;
		protected Welririx.UI.Web.Controls.EditBox EBNoOfTaps;
		protected Welririx.UI.Web.Controls.EditBox EBCleanout;
		protected Welririx.UI.Web.Controls.Label LBNode;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDistUOM;
		/// <summary>
		/// Two address controls are declared here, acTapAddress and uccAddress, so the markup must
		/// give each its own ID for both fields to be assigned.
		/// </summary>
		protected Welririx.Property.AddressControl acTapAddress;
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
