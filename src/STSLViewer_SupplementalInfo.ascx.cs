using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.Collections;
using Welririx.Messaging.Security;
using Welririx.Messaging.Security.DataStructures;
using Welririx.Core.Collections;
using Welririx.Utilities.Calendar;
using Welririx.AssetManagementModel;
using Welririx.Settlements;
using Welririx.SettlementsModel;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STSLViewer_SupplementalInfo.
    /// </summary>
    public class STSLViewer_SupplementalInfo : System.Web.UI.UserControl
    {
        /// <summary>
        /// The fields below are bound by name to the controls declared in the markup, so renaming
        /// one breaks the binding.
        /// </summary>
        protected EditBox DandBNum;
        protected EditBox NPdesID;
        protected EditBox Epaid;
        protected EditBox UicID;
        protected EditBox Sic;
        protected Grid gdSTSLCas;
        protected Grid gdSTSLGen;

        private void Page_Load(object sender, System.EventArgs e)
        {
        
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so that the Load handler is attached before
        /// the base class raises any initialisation events.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The call to the base class must stay, otherwise the control's own initialisation
            // never runs.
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
        #endregion
    }
}
