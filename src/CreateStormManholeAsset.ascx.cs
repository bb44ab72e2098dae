using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for CreateStormManholeAsset.
	/// </summary>
	public class CreateStormManholeAsset : Page
	{
		protected NavigationBar NavigationBar1;
		protected EditBox EBZCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBXCoordinate;
		protected EditBox EBParcel;
		protected EditBox EBMapNumber;
		protected EditBox EBLocation;
		protected EditBox EBDistrict;
		protected EditBox EBSubArea;
		protected EditBox EBArea;
		protected GroupBox GroupBox2;
		protected AddressControl uccAddress;
		protected GroupBox GroupBox1;
		protected EditBox EBUnitID;
		protected EditBox EBAssetDescription;
		
		/// <summary>
		/// Field names must match the control IDs in the markup, or ASP.NET leaves them null.
		/// </summary>
		protected UCCBindOverride uccBindOverride1;
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wires Page_Load before the base initialisation runs.
		/// </summary>
		protected override void OnInit(EventArgs e)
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
	}
}
