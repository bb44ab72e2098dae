/*
 * Declares the controls of a meter exchange page as protected fields, which ASP.NET binds to the
 * same-named controls in the page markup. The fields form three groups: the asset being installed,
 * the asset being removed (with its reading, estimate and billing flags, address and position),
 * and exchange-wide details such as date, reading source and who did the exchange. The class adds
 * no behaviour of its own: OnInit wires the empty Page_Load handler and then hands over to the
 * base page.
 */
using System;
using System.ComponentModel;
using System.Web;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.WDL;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.State;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for ExchangeStormMeter.
	/// </summary>
	public class ExchangeStormMeter : Welririx.UI.Web.Controls.Page
	{
		#region Page Controls
		/// <summary>
		/// Installed-asset inputs are ID, reading, reader code, reason, field notes and service
		/// status. The zero-reading check box is paired with the ttRecordZeroReading text template.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetId;
		protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetReading;
		protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetReaderCode;
        protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetReason;
        protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetFieldNotes;
        protected Welririx.UI.Web.Controls.CheckBox chkInstallableAssetZeroReading;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea ExchangeAssetInformationGroupArea;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetId;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetReading;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetReaderCode;
        protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetReason;
        protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetFieldNotes;
        /// <summary>
        /// These two flags exist only on the removed-asset side; the installed-asset group has no
        /// estimated or ready-to-bill check boxes.
        /// </summary>
        protected Welririx.UI.Web.Controls.CheckBox chkRemovableAssetEstimated;
        protected Welririx.UI.Web.Controls.CheckBox chkRemovableAssetReadyToBill;
        protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetAddress;
        protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetPosition;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.TextTemplate ttOldMeterRecordZeroReading;
        protected Welririx.UI.Web.Controls.CheckBox chkRemovableAssetZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea ExchangeRemovedAssetGroupArea;
		/// <summary>
		/// These fields belong to the exchange as a whole rather than to either asset.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebExchangeDate;
		protected Welririx.UI.Web.Controls.EditBox ebReadingSource;
		protected Welririx.UI.Web.Controls.EditBox ebExchangedBy;
		protected Welririx.UI.Web.Controls.NavigationBar nbExchangeStormMeter;
        protected Welririx.UI.Web.Controls.GroupArea ExchangeInstalledAssetGroupArea;
		#endregion
		

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first, so the Load handler is attached before the base
			// page's init logic runs.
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
