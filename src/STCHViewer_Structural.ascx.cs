/*
 * Code-behind for a user control that declares edit boxes and unit dropdowns as fields and
 * attaches an empty Load handler. No method here reads, fills or validates any of them. The only
 * control flow is OnInit attaching Page_Load and then calling the base OnInit.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for STCHViewer_Structural.
	/// </summary>
	public class STCHViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields are bound by ID to the markup's server controls, so each name must match its
		/// control ID exactly; a mismatch leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBShape;
		protected Welririx.UI.Web.Controls.EditBox EBMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBBaseWidth;
		protected Welririx.UI.Web.Controls.EditBox EBChannelWidth;
		protected Welririx.UI.Web.Controls.EditBox EBEasementWidth;
		protected Welririx.UI.Web.Controls.EditBox EBVegetation;
		protected Welririx.UI.Web.Controls.EditBox EBLeftLandUse;
		protected Welririx.UI.Web.Controls.EditBox EBRightLandUse;
		protected Welririx.UI.Web.Controls.EditBox EBLeftBankMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBRightBankMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBLeftBankHeight;
		protected Welririx.UI.Web.Controls.EditBox EBRightBankHeight;
		protected Welririx.UI.Web.Controls.EditBox EBLeftBankSlope;
		protected Welririx.UI.Web.Controls.EditBox EBRightBankSlope;
		protected Welririx.UI.Web.Controls.EditBox EBLeftFencing;
		protected Welririx.UI.Web.Controls.EditBox EBRightFencing;
		protected Welririx.UI.Web.Controls.EditBox EBDesignFlow;
		protected Welririx.UI.Web.Controls.EditBox EBDesignCapacity;
		protected Welririx.UI.Web.Controls.EditBox EBUpsDepth;
		protected Welririx.UI.Web.Controls.EditBox EBDownDepth;
		protected Welririx.UI.Web.Controls.EditBox EBUpsElevation;
		protected Welririx.UI.Web.Controls.EditBox EBDownInvertElev;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		/// <summary>
		/// The DropDownBox fields bind by ID like the edit boxes, and no code in this class sets
		/// their items or selected values.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbBWidUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCWidUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbEWidUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLBHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbRBHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLBSlopeUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbRBSlope;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCapacityUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbUDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbUElevUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDElevUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbSlopeUOM;
		/// <summary>
		/// EBSlope is declared after the dropdowns, but field order has no effect on binding, which
		/// goes by ID only.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSlope;

		/// <summary>
		/// Empty handler. A step added here runs after Init, when the ID-bound fields are already
		/// assigned.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// base.OnInit comes after InitializeComponent, so the Load handler is attached before
			// Init is raised to other listeners and before Load fires.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(Page_Load);
		}
		#endregion
	}
}
