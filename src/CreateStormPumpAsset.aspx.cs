namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Property;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// CreateStormPumpAsset.<para/>
    /// It inherits from Page
    /// </summary>
	[Serializable]
	public class CreateStormPumpAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Fields map to markup control ids; EBUnitID must keep this id because the duplicate-ID
		/// message is set against "EBUnitID".
		/// </summary>
		protected NavigationBar NavigationBar1;
		protected EditBox EBZCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBXCoordinate;
		protected EditBox EBParcel;
		protected EditBox EBMapNumber;
		protected EditBox EBLocation;
		protected EditBox EBDistrict;
		protected EditBox EBSubArea;
		protected EditBox EBArea;
		protected GroupBox GroupBox2;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected AddressControl uccAddress;
		protected UCCBindOverride uccBindOverride1;
		protected EditBox EBPosition;
		protected GroupBox GroupBox1;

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
			// The Load handler is wired before base.OnInit so it is attached before later
			// lifecycle events run.
			this.InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Only subscribes the empty Page_Load; values are bound through the hosting applet.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

    }
}
