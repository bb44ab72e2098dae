namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// ExchangeStormPump.<para/>
    /// It inherits from Page
    /// </summary>
	[Serializable]
	public class ExchangeStormPump : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Fields bind to the markup ids; both the removed and installed sides carry an ID, reading
		/// and zero-reading checkbox.
		/// </summary>
		protected TextTemplate ttRecordZeroReading;
		protected GroupArea ExchangeAssetInformationGroupArea;
		protected TextTemplate ttEstimateReading;
		protected GroupArea ExchangeRemovedAssetGroupArea;
		protected GroupArea ExchangeInstalledAssetGroupArea;
		protected EditBox ebInstalledDate;
		protected EditBox ebInstallableAssetReading;
		protected CheckBox chkInstallableAssetZeroReading;
		protected EditBox ebInstallableAssetId;
		protected CheckBox chkRemovableAssetZeroReading;
		protected EditBox ebRemovableAssetId;
		protected EditBox ebRemovableAssetReading;
		protected EditBox ebExchangeDate;
		protected EditBox ebRemovableAssetPosition;
		protected EditBox ebRemovableAssetAddress;
		protected EditBox ebRemovableAssetServiceStatus;
		protected TextTemplate ttOldAssetRecordZeroReading;
		protected NavigationBar nbExchangeStormPump;
		protected EditBox ebInstallableServiceStatus;
		/// <summary>
		/// This navigation bar field must still match a control id in the markup, or it stays null
		/// at runtime.
		/// </summary>
		protected NavigationBar nbExchangeWaterMeter;

        /// <summary>
        /// Handles Page_Load
        /// </summary>
        /// <param name="sender">
        /// The sender -  of type <see cref="System.Object"/>
        /// </param>
        /// <param name="e">
        /// The e -  of type <see cref="System.EventArgs"/>
        /// </param>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        #region Web Form Designer generated code
        /// <summary>
        /// Handles OnInit
        /// </summary>
        /// <param name="e">
        /// The e -  of type <see cref="System.EventArgs"/>
        /// </param>
		protected override void OnInit(EventArgs e)
		{
			// Page_Load is subscribed before base.OnInit so it is attached before later lifecycle
			// events fire.
			this.InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Only wires Page_Load; exchange data is handled outside this page class.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

    }
}
