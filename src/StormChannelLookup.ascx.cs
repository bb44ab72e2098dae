/*
 * Declares the controls of an abstract user control for searching storm channels as protected
 * fields. They cover edit boxes for location, area, sub-area, district, map number, service
 * status, channel, inlet and main type, inlet ID, description and parallel line number, plus asset
 * controls for the from and to ends, a status dropdown, the search grid with its layout and map
 * coordinator, and the navigation bar. Its only behavior attaches an empty Page_Load to the Load
 * event during OnInit.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetMedia;
using Welririx.Property;
using Welririx.Security.SSO.Client;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Because the class is abstract it cannot be created directly; only a derived class can be
	/// instantiated.
	/// </summary>
	public abstract class StormChannelLookup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBChannelType;
		protected Welririx.UI.Web.Controls.EditBox EBInletID;
		protected Welririx.UI.Web.Controls.EditBox EBInletType;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn13;
		protected Welririx.UI.Web.Controls.EditBox EBMainType;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.AssetControl ACChannelTo;
		protected Welririx.UI.Web.Controls.AssetControl ACChannelFrom;
		protected Welririx.UI.Web.Controls.EditBox EBParLineNo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		//******************************
		//Web Form Designer
		//******************************

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			// The Load handler is attached during Init, before Load is raised, but Page_Load is
			// empty, so loading does no work here.
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new EventHandler(this.Page_Load);
		}
	}
}
