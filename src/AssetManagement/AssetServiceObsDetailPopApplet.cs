using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation detail popup: same actions as the detail popup, bound to the inspection observation m_MON_SERVINSPOBS.
	/// </summary>
	public class AssetServiceObsDetailPopApplet : ChildVisualApplet
	{
		/// <summary>Applet that creates a type detail.</summary>
		protected virtual string m_APP_SERVINSPCREATEDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that picks a detail page.</summary>
		protected virtual string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the service inspection observation component.</summary>
		protected virtual string m_MON_SERVINSPOBS
		{
			get { return string.Empty; }
		}
	}
}
