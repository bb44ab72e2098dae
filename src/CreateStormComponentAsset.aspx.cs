/*
 * Code-behind for a web page that holds, as protected fields, the page's navigation bar, group
 * boxes, address control, bind-override control and edit boxes for the unit ID, description, area,
 * sub-area, district, location, map number, parcel and X, Y and Z coordinates. Its only logic
 * attaches an empty Page_Load handler to the Load event during OnInit, so the page adds no
 * behavior beyond its base class.
 */
using System;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Common;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetMedia;
using Welririx.Property;
using Welririx.Security.SSO.Client;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormComponentCreateAsset.
	/// </summary>
	public class CreateStormComponentAsset : Page
	{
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
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		//******************************
		//Web Form Designer
		//******************************

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			// InitializeComponent runs before base.OnInit, so the Load handler is attached during
			// initialisation, well before the Load event is raised.
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new EventHandler(this.Page_Load);
		}
	}
}
