namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Property;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// STNDViewer_Structural.<para/>
    /// It inherits from UserControl
    /// </summary>
    [Serializable]
    public class STNDViewer_Structural : System.Web.UI.UserControl
    {
        /// <summary>
        /// Field names must match control ids in the markup; ddbDistUOM is filled by the applet's
        /// LoadUOMDropDownBox call with "LENGTH" units.
        /// </summary>
        protected EditBox EBUnitType;
        protected EditBox EBModelNumber;
        protected EditBox EBSerialNumber;
        protected EditBox EBDistanceFromEndpoint;
        protected Label Label1;
        protected DropDownBox ddbDirection;
        protected EditBox ebManufacturer;
        protected DropDownBox ddbDistUOM;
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
            // The Load subscription happens before base.OnInit so Page_Load is attached before
            // later lifecycle events run.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Only subscribes Page_Load; dropdown contents come from the applet, not from this
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
