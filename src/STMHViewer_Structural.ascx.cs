/*
 * Code-behind for the structural tab of the storm manhole info viewer, which Rule_swpStructural
 * loads. It declares the manhole's construction fields and wires an empty Page_Load.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.State;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for STMHViewer_Structural.
	/// </summary>
	public class STMHViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Type and material fields for each part of the manhole, from cover and frame down to base
		/// and steps.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
		/// <summary>
		/// Measurement fields; the UOM dropdowns declared below are loaded with length units.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBDepth;
		protected Welririx.UI.Web.Controls.EditBox EBCoverDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBDistanceToHydrant;
		protected Welririx.UI.Web.Controls.EditBox EBCoverType;
		protected Welririx.UI.Web.Controls.EditBox EBFrameType;
		protected Welririx.UI.Web.Controls.EditBox EBRingsMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBConeType;
		protected Welririx.UI.Web.Controls.EditBox EBWallMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBBenchType;
		protected Welririx.UI.Web.Controls.EditBox EBChannelType;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBStepsMaterial;
		/// <summary>
		/// Yes/no properties of the manhole are shown as check boxes rather than edit boxes.
		/// </summary>
		protected Welririx.UI.Web.Controls.CheckBox CBIsMetered;
		protected Welririx.UI.Web.Controls.CheckBox CBIsDropManhole;
		/// <summary>
		/// StormManholeApplet.InitialLoad and StormManholeInfoViewerApplet.InitialLoad(string) fill
		/// these four dropdowns by name through LoadUOMDropDownBox with the "LENGTH" category.
		/// Renaming one of these controls means changing the matching string literal in both
		/// places.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbBDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDistUOM;
        protected Welririx.Property.AddressControl uccAddress;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Load before base.OnInit runs.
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
	}
}
