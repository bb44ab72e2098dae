using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-type-detail applet: creates a detail definition of m_MON_SERVINSPTYPEDETAIL with the
	/// inspection detail registered as ServiceInspDetail, picking it through the popup m_APP_SERVDETAILPOP.
	/// </summary>
	public class AssetCreateServiceTypeDetailApplet : ChildVisualApplet
	{
		/// <summary>Popup applet used to pick or create a service detail.</summary>
		protected virtual string m_APP_SERVDETAILPOP
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the type detail definition.</summary>
		protected virtual string m_MON_SERVINSPTYPEDETAIL
		{
			get { return string.Empty; }
		}
	}
}
