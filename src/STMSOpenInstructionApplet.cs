/*
 * Makes the inherited instruction applet use the Storm inspection type component; the constructor
 * adds nothing to the base constructor.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Web.Menu;
using Welririx.UI.Web.Controls;
using Welririx.Persistence;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	#region STMSOpenInstructionApplet Class
	public class STMSOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region Private/Protected data
		/// <summary>
		/// Returns the inspection type moniker, the same string as m_MON_SERVINSPTYPE in the
		/// creation applet, not the inspection moniker that other applets return as m_MON_SERVINSP.
		/// </summary>
		protected override string m_MON_SERVINSP {get {return "Welririx.AssetManagement.Storm.STMSServiceInspectionType";}}
		#endregion

		#region STMSOpenInstructionApplet constructor

		public STMSOpenInstructionApplet()
		{
		}

		#endregion STMSOpenInstructionApplet constructor
	}
	#endregion STMSOpenInstructionApplet Class
}
