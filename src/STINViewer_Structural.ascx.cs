using System;

using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace  Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Structural tab of the storm inlet viewer; length, width and both depths each carry a unit
	/// drop-down filled by StormInletApplet.InitialLoad.
	/// </summary>
	public class STINViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBGrateType;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBInletDepth;
		protected Welririx.UI.Web.Controls.EditBox EBOutletDepth;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbIDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbODepthUOM;
		protected Welririx.Property.AddressControl uccAddress;

		#region | Page Events |

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Wires the load handler before the base init.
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
	}
}
