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
	///		Code-behind class for the STLSViewer_Associated control.
	///		This UserControl presents a display of the lift station's
	///		relationships to other assets. 
	/// </summary>
	public class STLSViewer_Associated : System.Web.UI.UserControl
	{

		/// <summary>
		/// Container for the EditBox control named EBInstalledDate
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;

        /// <summary>
		/// Container for the EditBox control named EBExpireDate
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
	
		/// <summary>
		/// Container for the EditBox control named EBExpiredBy
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;

		/// <summary>
		/// Container for the EditBox control named EBServiceStatus
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;

		/// <summary>
		/// Container for the EditBox control named EBOwnership
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;

		/// <summary>
		///	Container for EditBox control named EBAsBuilt.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;

		/// <summary>
		///	Container for AssetControl control named ACStormMain
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACStormMain;

		/// <summary>
		///	Container for AssetControl control named ACSite
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;

		/// <summary>
		///	Container for AssetControl control named ACComplex.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;		
	
		/// <summary>
		///	Container for the AssetControl control named ACUsageArea
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		
		/// <summary>
		/// Container for the AssetControl control named ACStreetSegment
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;

		/// <summary>
		/// Container for the Grid control named gdSafetyMessage
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		
		/// <summary>
		/// Container for the AddressControl control named uccAddress
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;		
        
		
		
        /// <summary>
        /// No code-behind logic; values are bound from the lift station component.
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
			// Handlers are attached before the base OnInit call so the Load event reaches
			// Page_Load.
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
