namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// STNDUpdateServiceInsp_Schedules.<para/>
    /// It inherits from UserControl
    /// </summary>
    [Serializable]
    public class STNDUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        /// <summary>
        /// These protected fields are matched by name to controls declared in the markup; renaming
        /// one without its markup id leaves the field null at runtime.
        /// </summary>
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected Grid gEmpSchedule;
        protected Grid gSTNDSchedule;
        protected Grid gPeqSchedule;
        protected Grid gEqSchedule;
        protected Grid gVehSchedule;
        protected Grid gFeqSchedule;
        protected TabPage tpInfo;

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
            // Load is wired before base.OnInit runs, so the handler is attached before the
            // control's later lifecycle events fire.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Only hooks Page_Load; this control keeps no state of its own and shows what the markup
        /// grids bind.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion

    }
}
