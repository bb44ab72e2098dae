using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the detail popup: picks a detail page (m_APP_SERVINSPDETAILPAGESEL) or creates a detail (m_APP_SERVINSPCREATEDETAIL) for the detail registered as ServiceInspDetail.
	/// </summary>
	public class AssetServiceDetailPopApplet : ChildVisualApplet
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

		/// <summary>Moniker of the service inspection detail component.</summary>
		protected virtual string m_MON_SERVINSPDETAIL
		{
			get { return string.Empty; }
		}
	}
}
