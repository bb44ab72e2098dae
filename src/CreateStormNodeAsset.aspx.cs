namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.Core.Classification;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Security;
	using Welririx.Core.Validators;
	using Welririx.Core.Utilities;
	using Welririx.Precision.Xml;
	using Welririx.Schema;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
	
    /// <summary>
    /// Create page for storm nodes; the unit ID and location fields are bound by markup, and this
    /// class has no duplicate-ID check.
    /// </summary>
    public class CreateStormNodeAsset : Welririx.UI.Web.Controls.Page
    {
        protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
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
        /// <summary>
        /// EBUnitID is the field the applets target in SetValidationMessage("EBUnitID", ...), so
        /// its ID must stay as is.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		
		#region Web Form Designer generated code

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is registered before base.OnInit runs.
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
