using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Code-behind for the single-register panel shared by Forward and Bidirectional; its
    /// ebMultiplier box is the one the applet sets to 1.
    /// </summary>
    public class StormMeterTypeReading : System.Web.UI.UserControl
    {
        protected GroupArea gaRegister;
        protected EditBox ebNumberOfDials;
        protected EditBox ebNumberOfDecimals;
        protected Label Label1;
        protected Label lblRegisterReadingPrecision;
        protected EditBox ebMultiplier;

		private void Page_Load(object sender, System.EventArgs e)
		{}

        protected override void OnInit(EventArgs e)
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
        { this.Load += new System.EventHandler(this.Page_Load); }
    }
}
