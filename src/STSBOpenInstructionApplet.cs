/*
 * Points the generic open-instruction applet at the storm storage basin service inspection type by
 * overriding its one moniker. This is the same class name that STSBInspectionTypeApplet returns as
 * m_MON_SERVINSPTYPE.
 */
using Welririx.Collections;
using Welririx.Core;
using Welririx.Messaging;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBOpenInstructionApplet.
	/// </summary>
	public class STSBOpenInstructionApplet : AssetOpenInstructionApplet
	{
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionType"; }
        }
	}
}
