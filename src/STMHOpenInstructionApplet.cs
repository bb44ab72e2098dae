/*
 * Gives the open-instruction applet the storm-manhole service inspection type moniker, so the base
 * class works with storm-manhole inspection types.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Common;
using System.Web.UI;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.WorkOrder;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		STMHOpenInstructionApplet
	/// </summary>
	public class STMHOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspectionType";
			}
		}
	}
}
