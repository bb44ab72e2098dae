namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Property;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// STNDViewer_Location.<para/>
    /// It inherits from UserControl
    /// </summary>
    [Serializable]
    public class STNDViewer_Location : System.Web.UI.UserControl
    {
        /// <summary>
        /// Each field must keep the same name as its control id in the markup, or it stays null
        /// after the page is built.
        /// </summary>
        protected EditBox EBArea;
        protected EditBox EBSubArea;
        protected EditBox EBDistrict;
        protected EditBox EBLocation;
        protected EditBox EBMapNumber;
        protected EditBox EBParcel;
        protected EditBox EBXCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBZCoordinate;
        protected GroupBox GroupBox2;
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
            // InitializeComponent comes before base.OnInit so Load is subscribed before later
            // lifecycle events fire.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Only subscribes Page_Load; the location values are set by the viewer applet when this
        /// tab is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
