using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the instruction (info button) applet: shows the instructions of the inspection type m_MON_SERVINSP.
	/// </summary>
	public class AssetOpenInstructionApplet : ChildVisualApplet
	{
		/// <summary>Moniker of the inspection type whose instructions are shown.</summary>
		protected virtual string m_MON_SERVINSP
		{
			get { return string.Empty; }
		}
	}
}
