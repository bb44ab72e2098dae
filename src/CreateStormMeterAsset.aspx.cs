using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for CreateStormMeterAsset.
	/// </summary>
	public class CreateStormMeterAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Fields are bound by ID from the create page markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox  EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox  EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox  EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox  EBParcel;
		protected Welririx.UI.Web.Controls.EditBox  EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox  EBLocation;
		protected Welririx.UI.Web.Controls.EditBox  EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox  EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox  EBArea;
		protected Welririx.UI.Web.Controls.EditBox  EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox  EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox  EBPosition;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.Property.AddressControl uccAddress;
	
		/// <summary>
		/// Empty; the page is driven by its applet.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wire Load before base.OnInit so the handler is attached.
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
