/*
 * Code-behind for the structural view of a levee. It declares edit boxes for dimensions, wave
 * wall, freeboard, foundation, slopes and seismic resistance, two filter-layer check boxes,
 * unit-of-measure drop-downs and an address control. StormLeveeApplet.InitialLoad loads these
 * drop-downs by the same IDs, each with LENGTH units. The class itself only attaches an empty
 * Page_Load during OnInit.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.UI.Mvp;
using Welririx.Core.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.Messages;
using Welririx.Core.Results;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STLVViewer_Structural.
	/// </summary>
	public class STLVViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Edit boxes bound by ID to the structural markup. Renaming one needs a matching markup
		/// change.
		/// </summary>
		protected EditBox EBUnitType;
		protected EditBox EBTopLevel;
		protected EditBox ebCrestCamber;
		protected EditBox EBLength;
		protected EditBox EBWidth;
		protected EditBox EBHeight;
		protected EditBox EBWaveWallHeight;
		protected EditBox EBWaveWallThick;
		protected EditBox EBFreeboardNorm;
		protected EditBox EBFreeboardWave;
		protected EditBox EBFoundationType;
		protected EditBox EBUpSlope;
		protected EditBox EBDownSlope;
		protected EditBox EBSeismicResist;
		/// <summary>
		/// Check boxes for filter layers on the upstream and downstream sides.
		/// </summary>
		protected Welririx.UI.Web.Controls.CheckBox cbUpFilterLayer;
		protected Welririx.UI.Web.Controls.CheckBox cbDownFilterLayer;
		/// <summary>
		/// The applet loads these nine drop-downs by ID, so their IDs must keep matching the
		/// strings it uses.
		/// </summary>
		protected DropDownBox ddbLengthUOM;
		protected DropDownBox ddbWidthUOM;
		protected DropDownBox ddbHeightUOM;
		protected DropDownBox ddbWHeightUOM;
		protected DropDownBox ddbWThickUOM;
		protected DropDownBox ddbFBNormUOM;
		protected DropDownBox ddbFBWaveUOM;
		protected DropDownBox ddbUSlopeUOM;
		protected DropDownBox ddbDSlopeUOM;
		/// <summary>
		/// Address control shared with the other levee views.
		/// </summary>
		protected Property.AddressControl uccAddress;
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
            // The Load wiring runs before the base Init.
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

		#region Web Properties
        #endregion
	}
}
