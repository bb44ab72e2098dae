using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the component list of an inspection type: reads the components through the type moniker m_MON_SERVTYPES (CompList key InspType).
	/// </summary>
	public class AssetServiceInspCompInfoApplet : ChildVisualApplet
	{
		/// <summary>Moniker of the inspection type.</summary>
		protected virtual string m_MON_SERVTYPES
		{
			get { return string.Empty; }
		}
	}
}
