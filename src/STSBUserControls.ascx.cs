using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
    ///<summary>
    ///STSBUpdateServiceInsp
    ///</summary>

    public class STSBUpdateServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// Control fields are matched by name to the controls in STSBUpdateServiceInsp.ascx;
        /// renaming one means renaming it in the markup too.
        /// </summary>
        protected EditBox ebInspKey;
        protected EditBox inspTypeEditBox;
        protected AssetControl ACAsset;
        protected EditBox assetLengthEditBox;
        protected DropDownBox ddbLengthUOM;
        protected EditBox assetWidthEditBox;
        protected DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected GroupBox GroupBox1;
        protected EditBox scheduledDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox startDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox completedByEditBox;
        protected GroupBox GroupBox2;
        protected Grid GridIndexes;
        protected AttachmentsCtl AttachmentsCtl1;
        protected HTMLComments HTMLComments1;
        protected Grid gdSafetyMessage;
        protected EditBox ebPlanKey;
        protected GroupBox CommentGroupBox;

        private void Page_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// InitializeComponent has to run before base.OnInit so the Load handler is attached before
        /// the control goes through its lifecycle.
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
    

    } // End of Class

    ///<summary>
    ///STSBUpdateServiceInsp_Info
    ///</summary>
    public class STSBUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        /// <summary>
        /// Tab control for the information tab, loaded by SwapRule_Information; these fields have
        /// to match the IDs in the _Info markup.
        /// </summary>
        protected Grid GridIndexes;
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected EditBox ebPlanKey;
        protected EditBox completedByEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox startDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox scheduledDateEditBox;
        protected GroupBox GroupBox2;
        protected TabPage tpInfo;

        private void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wires the Load handler first and then hands off to base initialization, in the same
        /// order as the other controls.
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
        
    } // End of class


    ///<summary>
    ///STSBUpdateServiceInsp_Schedules
    ///</summary>
    public class STSBUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        /// <summary>
        /// Schedule grids for the schedules tab, loaded by SwapRule_Schedules; each field has to
        /// match a grid ID in the markup.
        /// </summary>
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected Grid gEmpSchedule;
        protected Grid gSTSBSchedule;
        protected Grid gPeqSchedule;
        protected Grid gEqSchedule;
        protected Grid gVehSchedule;
        protected Grid gFeqSchedule;
        protected TabPage tpInfo;

        private void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler wiring has to come before base.OnInit, following the same pattern as the update
        /// control.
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

    } // End of Class

    ///<summary>
    ///STSBViewer_Associated
    ///</summary>
    public class STSBViewer_Associated : System.Web.UI.UserControl
    {
        /// <summary>
        /// Read-only viewer for the asset's related assets and its service state; the field names
        /// follow the control IDs in its markup.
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
        protected Grid gdSafetyMessage;
        protected AddressControl uccAddress;

        private void Page_Load(object sender, EventArgs e)
        {
            
        } // End Of Method

        /// <summary>
        /// Attaches the Load handler before base initialization runs.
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
    }


    ///<summary>
    ///STSBViewer_Location
    ///</summary>
    public class STSBViewer_Location : System.Web.UI.UserControl
    {
        /// <summary>
        /// Viewer for location data, including area, parcel and the X, Y and Z coordinates, with
        /// field names bound to the markup IDs.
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

        private void Page_Load(object sender, EventArgs e)
        {

        } // End Of Method

        /// <summary>
        /// Attaches the Load handler before base initialization runs.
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
    }


    ///<summary>
    ///STSBViewer_Structural
    ///</summary>
    public class STSBViewer_Structural : System.Web.UI.UserControl
    {
        /// <summary>
        /// Each structural measure is paired with its own unit of measure drop-down, so a value and
        /// its unit are edited together.
        /// </summary>
        protected EditBox EBUnitType;
        protected EditBox EBSurfaceArea;
        protected EditBox EBDeadStorage;
        protected EditBox EBLiveStorage;
        protected EditBox EBTotalCapacity;
        protected EditBox EBFullSupplyRL;
        protected EditBox EBFullSupplyG;
        protected EditBox EBMinLevelRL;
        protected EditBox EBMinLevelG;
        protected DropDownBox ddbAreaUOM;
        protected DropDownBox ddbDStorUOM;
        protected DropDownBox ddbLStorUOM;
        protected DropDownBox ddbTotCapUOM;
        protected DropDownBox ddbRLSupplyUOM;
        protected DropDownBox ddbGSupplyUOM;
        protected DropDownBox ddbMinRLUOM;
        protected DropDownBox ddbMinGUOM;
        protected AddressControl uccAddress;

        private void Page_Load(object sender, EventArgs e)
        {

        } // End Of Method

        /// <summary>
        /// Attaches the Load handler before base initialization runs.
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
    }
}
