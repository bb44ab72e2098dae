/*
 * User control for the associated-data tab of an asset viewer. It declares references to date,
 * status, ownership and as-built boxes, to asset pickers for linked storm main, site, complex,
 * usage area, street segment and intersection, and to a safety-message grid and an address
 * control. ASP.NET binds each protected field to the markup control with the same ID. The only
 * handler wired is an empty Load handler.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STPViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBManufactured;
		protected Welririx.UI.Web.Controls.EditBox EBPurchased;
		protected Welririx.UI.Web.Controls.EditBox EBInstalled;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		/// <summary>
		/// Each AssetControl references one related asset; a field stays null when the markup has
		/// no control with its ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACStormMain;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
        /// <summary>
        /// Grid of safety messages.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.Property.AddressControl uccAddress;

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so Page_Load is attached before Load is
		/// raised.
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

		#region Event Handlers

		/// <summary>
		/// Empty; this class adds no behavior beyond control references.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}

}
