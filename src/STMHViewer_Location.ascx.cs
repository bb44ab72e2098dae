namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.State;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for STMHViewer_Location.
	/// </summary>
	public class STMHViewer_Location : System.Web.UI.UserControl
	{
		/// <summary>
		/// Location fields are bound by ID from the markup; the applet fills them by name when the
		/// location tab loads.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        /// <summary>
        /// uccAddress is declared on each tab and page that shows the address block.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
	
		/// <summary>
		/// Empty; the location tab is filled by Rule_swpLocation or InitialLoad in the viewer
		/// applet.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wire Load before base.OnInit so Page_Load is attached.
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
