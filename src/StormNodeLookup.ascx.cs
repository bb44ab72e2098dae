namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Core;
    using Welririx.Core.Formatter;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// StormNodeLookup.<para/>
    /// It inherits from UserControl
    /// </summary>
    [Serializable]
    public abstract class StormNodeLookup : System.Web.UI.UserControl
    {
        /// <summary>
        /// Search criteria fields bind by markup id; the class is abstract, so only the page's
        /// generated subclass is instantiated.
        /// </summary>
        protected EditBox EBUnitType;
        protected EditBox EBNodeID;
        protected Label Label1;
        protected SearchRange SearchRange1;
        protected EditBox EBArea;
        protected EditBox EBDistrict;
        protected EditBox EBMapNumber;
        protected EditBox EBSubArea;
        protected EditBox EBLocation;
        protected Grid Grid1;
        protected Grid gdSearch;
        protected GridColumn gridColumn2;
        protected EditBox EBServiceStatus;
        protected EditBox ebDescription;
        protected UserControlContainer UserControlContainer2;
        protected Label lblAddress;
        protected NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected DropDownBox ddbStatus;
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
            // InitializeComponent runs first so Page_Load is attached before later lifecycle
            // events fire.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Only subscribes Page_Load; search behavior comes from the bound controls and their host
        /// applet.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
