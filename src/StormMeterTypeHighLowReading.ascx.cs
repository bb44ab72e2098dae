using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Code-behind for the two-register (HighLow) reading panel; its ebHighMultiplier and
    /// ebLowMultiplier boxes are the ones the applet sets to 1.
    /// </summary>
    public class StormMeterTypeHighLowReading : System.Web.UI.UserControl
    {
        protected GroupArea gaHighRegister;
        protected EditBox ebHighNumberOfDigits;
        protected EditBox ebHighNumberOfDecimals;
        protected EditBox ebHighMultiplier;
        protected EditBox ebLowNumberOfDigits;
        protected EditBox ebLowNumberOfDecimals;
        protected EditBox ebLowMultiplier;
        protected Label lblHighRegisterReadingPrecision;
        protected Label lblLowRegisterReadingPrecision;
        protected GroupArea gaLowRegister;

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
