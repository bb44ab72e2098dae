using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Xsl;

using Welririx.Common;
using Welririx.Core;
using Welririx.Core.WDL;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.State;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    ///		Summary description for STMHViewer_InOutMains.
    /// </summary>
    public class STMHViewer_InOutMains : System.Web.UI.UserControl
    {

        /// <summary>
        /// Grid ID must stay "gdInOutMains"; the viewer applet looks it up by that name to load and
        /// page the inflow and outflow mains.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdInOutMains;

        /// <summary>
        /// Empty; the grid is filled by the applet's LoadInOutMainsGrid.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Wire Load before base.OnInit so the handler is attached.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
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
        #endregion
    }
}
