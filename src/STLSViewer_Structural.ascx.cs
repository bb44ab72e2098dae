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
	///	Code-behind class for the STLSViewer_Structural control.
	///	This UserControl presents a display of the lift station's structural details.
	/// </summary>
	public class STLSViewer_Structural : System.Web.UI.UserControl
	{

		/// <summary>
		/// Container for the EditBox control named EBUnitType
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
	
		/// <summary>
		///	Container for the EditBox control named EBModelNo
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
	
		/// <summary>
		///	Container for the EditBox control named EBSerialNo
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;	
	
		/// <summary>
		///	Container for the EditBox control named EBWetWellVolume
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBWetWellVolume;

		/// <summary>
		///	Container for the EditBox control named EBWetWellElevation
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBWetWellElevation;
	
		/// <summary>
		///	Container for the EditBox control named EBOverflowElevation
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBOverflowElevation;

		/// <summary>
		///	Container for the EditBox control named EBNoOfPumps
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBNoOfPumps;

		/// <summary>
		///	Container for the EditBox control named EBPumpCapacity
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBPumpCapacity;

		/// <summary>
		///	Container for the DropDownBox control named ddbWVolumeUOM
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbWVolumeUOM;

		/// <summary>
		///	Container for the DropDownBox control named ddbWElevUOM
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbWElevUOM;

		/// <summary>
		///	Container for the DropDownBox control named ddbOElevUOM
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbOElevUOM;

		/// <summary>
		///	Container for the DropDownBox control named ddbCapacityUOM
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbCapacityUOM;

		/// <summary>
		///	Container for the EditBox control named ebPipeSize
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebPipeSize;

		/// <summary>
		///	Container for the DropDownBox control named ddbSizeUOM
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbSizeUOM;

		/// <summary>
		///	Container for the AddressControl control named uccAddress
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		
	
        
		/// <summary>
		/// Structural values and their unit drop-downs are filled by the applet, not here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		///	OnInit Method:</para>
		/// <para>Description: Override the OnInit method to execute any configurations</para>
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			//
			// Required designer variable.
			//
			InitializeComponent();
			// The handler must be attached before base.OnInit raises the later page events.
			base.OnInit(e);
		}
		
		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
