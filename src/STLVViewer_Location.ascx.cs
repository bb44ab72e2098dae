/*
 * Code-behind for the location view of a levee. It declares edit boxes for area, sub-area,
 * district, location, map number, parcel and X/Y/Z coordinates, a group box and an address
 * control. The only code is the standard OnInit, which attaches an empty Page_Load. Filling the
 * controls happens outside this class, through the fields that ASP.NET binds by matching ID.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.UI.Mvp;
using Welririx.Core.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.Messages;
using Welririx.Core.Results;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STLVViewer_Location.
	/// </summary>
	public class STLVViewer_Location : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each name must equal a control ID in the location markup for the field to be bound.
		/// </summary>
		protected EditBox EBArea;
		protected EditBox EBSubArea;
		protected EditBox EBDistrict;
		protected EditBox EBLocation;
		protected EditBox EBMapNumber;
		protected EditBox EBParcel;
		/// <summary>
		/// There are three separate boxes for the X, Y and Z coordinates. Nothing here parses or
		/// validates them.
		/// </summary>
		protected EditBox EBXCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBZCoordinate;
		protected GroupBox GroupBox2;
		/// <summary>
		/// Address control also declared on the associated and structural views.
		/// </summary>
		protected Property.AddressControl uccAddress;
        #region  Events
        #endregion

        #region  Properties
        #endregion
        #region  Collection Properties
        #endregion

        #region  Custom Methods
        #endregion

        #region Page_Load
        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region OnInit
        override protected void OnInit(System.EventArgs e)
        {
            // Attaches the Load handler before base.OnInit, as the other levee views do.
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion 

		#region Declarations
		#endregion Declarations
		#region Class Definitions
		#endregion Class Definitions

	}
}
