using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.Property;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///	Code-behind class for the StormLiftStationInfoViewer page.
	///	The StormLiftStationInfoViewer page displays the information of a lift station.
	/// </summary>
	public class StormLiftStationInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{

		/// <summary>
		///	Container for the NavigationBar control named NavigationBar1
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		/// <summary>
		///	Container for the AddressControl control named uccAddress
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;

		/// <summary>
		///	Container for the EditBox control named EBAssetDescription
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;

		/// <summary>
		///	Container for the EditBox control named EBUnitID
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;

        /// <summary>
		///	Container for the GroupBox control named GroupBox1
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        /// <summary>
		///	Container for the UCCBindOverride control named uccBindOverride1
		/// </summary>
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;

		/// <summary>
		///	Container for the TabPane control named TPViewer
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
	
		/// <summary>
		/// All data is shown through the tab pane and bound controls, so the page itself loads
		/// nothing.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		///	OnInit Method
		///	
		///	Description: Override the OnInit method to execute any configurations
		///	for the StormLiftStationInfoViewer.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{   
			//
			// Required designer variable.
			//
			InitializeComponent();
			// InitializeComponent sets the page ID and Load handler before base.OnInit runs.
			base.OnInit(e);
		}
		
		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{   
			this.ID = "StormLiftStationInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
