/*
 * Points the base open-instruction applet at the storm meter register inspection-type moniker.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STMROpenInstructionApplet : AssetOpenInstructionApplet
	{
        /// <summary>
        /// The base class uses this moniker to find the inspection type.
        /// </summary>
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionType"; } }
	}
}
