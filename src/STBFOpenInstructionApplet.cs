/*
 * Instruction applet for storm backflow inspections; its one override gives the base
 * AssetOpenInstructionApplet a moniker.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFOpenInstructionApplet.
	/// </summary>
	public class STBFOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get
			{
				// Under the m_MON_SERVINSP property this returns the inspection type moniker.
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionType";
			}
		}

	}
}
