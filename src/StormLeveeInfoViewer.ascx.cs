/*
 * Code-behind for the levee info viewer page, built on InfoViewerPage. It declares the edit boxes,
 * asset pickers, tab pane, navigation bar and address control that ASP.NET binds from the page
 * markup by matching ID. Apart from that, it only attaches an empty Page_Load during OnInit. Any
 * filling of the fields comes from InfoViewerPage or the applet that drives the page. This class
 * contains no code that reads or writes them.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.UI.Mvp;
using Welririx.Core.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.Core.Messages;
using Welririx.Core.Results;
using Welririx.AssetManagement.Storm;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for StormLeveeInfoViewer.
	/// </summary>
	public class StormLeveeInfoViewer : InfoViewerPage
	{

		#region Class Member Variable Declarations
		/// <summary>
		/// Unit ID and description boxes for the displayed asset.
		/// </summary>
		protected EditBox EBUnitID;
		protected EditBox EBAssetDescription;
		protected GroupBox GroupBox1;
		/// <summary>
		/// Edit boxes bound by ID. The class only declares them and never reads or writes them.
		/// </summary>
		protected EditBox EBHHeight;
		protected EditBox EBBarrelSize;
		protected EditBox EBPaintColor;
		protected EditBox EBPaintType;
		protected EditBox EBPressureZone;
		protected EditBox EBOutletSize1;
		protected EditBox EBOutletSize2;
		protected EditBox EBOutletSize3;
		protected EditBox EBOutletSize4;
		protected EditBox EBModelNo;
		protected EditBox EBSerialNo;
		protected EditBox EBObstruction;
		protected EditBox EBPacking;
		protected EditBox EBFeederType;
		protected EditBox EBFeederLength;
		protected EditBox EBFeederDiameter;
		/// <summary>
		/// Navigation bar control bound from the page markup.
		/// </summary>
		protected NavigationBar NavigationBar1;
		#endregion Class Member Variable Declarations
		/// <summary>
		/// Address control, declared outside the member-declaration region like the asset pickers
		/// below.
		/// </summary>
		protected Property.AddressControl uccAddress;
		/// <summary>
		/// Asset picker fields for related assets, bound by ID like the edit boxes.
		/// </summary>
		protected AssetControl ACReservoirMain;
		protected AssetControl ACStreetSegment;
		protected AssetControl ACServiceLine;
		protected AssetControl ACIntersection;
		protected AssetControl ACReservoirValve;
		protected AssetControl ACWaterMain;
		/// <summary>
		/// Tab pane of the viewer.
		/// </summary>
		protected TabPane TPViewer;
		protected AssetControl ACWaterValve;

        #region  Events
        #endregion

        #region  Properties
        #endregion
        #region  Collection Properties
        #endregion

        #region  Custom Methods
        #endregion

        #region Page_Load
        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region OnInit
        override protected void OnInit(System.EventArgs e)
        {
            // InitializeComponent runs before base.OnInit so that Page_Load is attached before the
            // base Init logic runs.
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion

        #region Component Designer generated code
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
