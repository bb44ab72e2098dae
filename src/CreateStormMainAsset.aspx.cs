using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for CreateStormMainAsset.
    /// </summary>
    public class CreateStormMainAsset : Page
    {
        /// <summary>
        /// Declares the controls of the create-main page; names must match the control IDs in the
        /// markup.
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
        protected AddressControl uccAddress;
        protected AssetControl ACMainFrom;
        protected AssetControl ACMainTo;
        protected EditBox EBParLineNo;
        protected UCCBindOverride uccBindOverride1;
        protected GroupBox GroupBox1;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// The Load handler is attached before base.OnInit runs, so Page_Load is raised for this
        /// page.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
