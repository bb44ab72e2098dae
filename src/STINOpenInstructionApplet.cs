/*
 * Storm inlet open-instruction applet. Its only member gives the base AssetOpenInstructionApplet
 * the storm inlet service inspection type moniker. STINCreateServiceInspApplet names this class as
 * its info button applet.
 */
using System.Web;
using System.Web.SessionState;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.Security;
using Welririx.Core.Business;
using Welririx.Core.BizProcess;
using Welririx.Utility;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Storm Inlet Open instructions
	/// </summary>
	public class STINOpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionType"; }
        }
    }
}
