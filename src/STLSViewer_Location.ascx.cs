using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using Welririx.UI.Web;
using Welririx.UI.Web.Application;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Code-behind class for the STLSViewer_Location control.
	///		This UserControl presents a display of the lift station's location.
	/// </summary>
	public class STLSViewer_Location : System.Web.UI.UserControl
	{

		
		/// <summary>
		/// Container for the EditBox control named EBArea
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;

		/// <summary>
		/// Container for the EditBox control named EBSubArea
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;

		/// <summary>
		/// Container for the EditBox control named EBDistrict
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;

		/// <summary>
		/// Container for the EditBox control named EBLocation
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLocation;

		/// <summary>
		/// Container for the EditBox control named EBMapNumber
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;

		/// <summary>
		///	Container for the EditBox control named EBParcel
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBParcel;

		/// <summary>
		///	Container for the EditBox control named EBXCoordinate
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;

		/// <summary>
		/// Container for the EditBox control named EBYCoordinate
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;

		/// <summary>
		/// Container for the EditBox control named EBZCoordinate
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;

		/// <summary>
		///	Container for the GroupBox control named GroupBox2.
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		/// <summary>
		///	Container for the AddressControl control named uccAddress
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
	
       
		/// <summary>
		/// Location fields are bound by the viewer, so nothing is loaded here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// OnInit Method:</para>
		/// <para>Description: Override the OnInit method to execute any configurations</para>
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			//
			// Required designer variable.
			//
			InitializeComponent();
			// Wiring first, then base initialisation, matching the other panels.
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
