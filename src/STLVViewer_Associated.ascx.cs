/*
 * Code-behind for the associated-assets view of a levee. It declares edit boxes for install,
 * expiry, service status, ownership and as-built data, asset pickers for site, complex and usage
 * area, a safety message grid and an address control. It has no logic of its own: OnInit attaches
 * an empty Page_Load, and ASP.NET fills the fields from the controls in the markup that share
 * their IDs.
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

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STLVViewer_Associated.
	/// </summary>
	public class STLVViewer_Associated : System.Web.UI.UserControl
	{
		/// <summary>
		/// The field names must keep matching the markup control IDs, or the fields stay null.
		/// </summary>
		protected EditBox EBInstalledDate;
		protected EditBox EBExpireDate;
		protected EditBox EBExpiredBy;
		protected EditBox EBServiceStatus;
		protected EditBox EBOwnership;
		protected EditBox EBAsBuilt;
		/// <summary>
		/// Asset picker controls for the levee's site, complex and usage area.
		/// </summary>
		protected AssetControl ACSite;
		protected AssetControl ACComplex;
		protected AssetControl ACUsageArea;
		protected Grid gdSafetyMessage;
		/// <summary>
		/// Address control from the Property namespace, shared with the location and structural
		/// views.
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
            // Load is attached before base.OnInit raises Init.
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

		#region Web Property Definitions
		#endregion Web Property Definitions

		#region Declarations
		#endregion Declarations
		#region Class Defintions
		#endregion Class Defintions

		#region Rules Definition
		#endregion Rules Definition
	}
}
