/*
 * Code-behind for the storm inlet main-connection viewer control. It declares protected fields for
 * two asset pickers and for the edit boxes and drop-downs that hold pipe, connection, invert and
 * inlet distance values, and it attaches an empty Page_Load handler. It has no logic of its own.
 */
using System;

using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Controls;

namespace  Welririx.AssetManagement.Storm
{
	public class STINViewer_MainConnections : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.AssetControl acChildMain;
		protected Welririx.UI.Web.Controls.AssetControl acInlet;
		protected Welririx.UI.Web.Controls.EditBox ebPipeType;
		protected Welririx.UI.Web.Controls.EditBox ebPipeSize;
		/// <summary>
		/// Each UOM drop-down pairs with the edit box just before it; for example, ddbPipeSizeUOM
		/// goes with ebPipeSize.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbPipeSizeUOM;
		protected Welririx.UI.Web.Controls.EditBox ebConnLen;
		protected Welririx.UI.Web.Controls.DropDownBox ddbConnLenUOM;
		protected Welririx.UI.Web.Controls.EditBox ebUpstrInvert;
		protected Welririx.UI.Web.Controls.DropDownBox ddbUpstrInvertUOM;
		protected Welririx.UI.Web.Controls.EditBox ebDwnstrInvert;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDwnstrInvertUOM;
		protected Welririx.UI.Web.Controls.EditBox ebInletDist;
		protected Welririx.UI.Web.Controls.DropDownBox ddbInletDistUOM;
		/// <summary>
		/// This drop-down has no UOM suffix, unlike ddbInletDistUOM, although both sit next to
		/// ebInletDist.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbInletDistFrom;
		protected Welririx.UI.Web.Controls.EditBox ebInletDirection;
		protected Welririx.UI.Web.Controls.EditBox ebDwnConnType;

		#region | Page Events |

		/// <summary>
		/// The handler is empty but is attached to Load in InitializeComponent.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Web Form Designer generated code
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
		#endregion
	}
}
