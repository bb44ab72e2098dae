namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Property;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// STNDViewer_Associated.<para/>
    /// It inherits from UserControl
    /// </summary>
    [Serializable]
    public class STNDViewer_Associated : System.Web.UI.UserControl
    {
        /// <summary>
        /// Fields bind by name to the markup controls; the viewer fills them through the hosting
        /// applet rather than in this class.
        /// </summary>
        protected EditBox EBInstalledDate;
        protected EditBox EBExpireDate;
        protected EditBox EBExpiredBy;
        protected EditBox EBServiceStatus;
        protected EditBox EBOwnership;
        protected EditBox EBAsBuilt;
        protected AssetControl ACStormMain;
        protected AssetControl ACSite;
        protected AssetControl ACComplex;
        protected AssetControl ACUsageArea;
        protected AssetControl ACStreetSegment;
        protected AssetControl ACIntersection;
        /// <summary>
        /// gdSafetyMessage is filled by LoadSafetyMessageCollection when the associated tab is
        /// opened by Rule_swpAssociated.
        /// </summary>
        protected Grid gdSafetyMessage;
        protected AddressControl uccAddress;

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
            // The handler is attached first so that Page_Load is registered before base
            // initialization continues the lifecycle.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires only Page_Load, which is empty; all data comes from the hosting viewer applet.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
