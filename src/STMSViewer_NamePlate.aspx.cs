using System;

namespace Welririx.AssetManagement.Storm
{
    public class STMSViewer_NamePlate : System.Web.UI.UserControl
    {
        /// <summary>
        /// Protected so AutoEventWireup markup can bind it by name without an OnInit override.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
		{
			//non applet Viewer, no OnInit needed
		}
	}
}
