using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the detail popup: picks a detail page (m_APP_SERVINSPDETAILPAGESEL) or creates a detail (m_APP_SERVINSPCREATEDETAIL) for the detail registered as ServiceInspDetail;
	/// the chosen page's code goes back to the caller.
	/// </summary>
	public class AssetServiceDetailPopApplet : AssetInspectionSetupApplet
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

		public override Result InitView()
		{
			return OpenSetupView("AssetServiceDetailPop.ascx", "Detail page");
		}

		public Result OnSelectDetailPage()
		{
			return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, new EventDelegate(OnDetailPageChosen));
		}

		public Result OnCreateDetailPage()
		{
			return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, new EventDelegate(OnDetailPageChosen));
		}

		/// <summary>Hands the chosen page's code to the caller; a search or create that was cancelled keeps the popup open.</summary>
		private Result OnDetailPageChosen(params object[] p_Values)
		{
			if (p_Values.Length == 0) return Result.Success;
			return CloseModalView(true, p_Values[0]);
		}
	}
}
