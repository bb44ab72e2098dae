using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the type-detail page: shows the detail links registered as DetailLinks and opens m_APP_CREATESERVDETAIL to add one.
	/// </summary>
	public class AssetServiceTypeDetailPageApplet : AssetInspectionSetupApplet
	{
		/// <summary>Applet that creates a detail.</summary>
		protected virtual string m_APP_CREATESERVDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the detail pages of the inspection type with the key.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = Result.Success;
			SaveStateValue("InspType", Converter.CastToInt(p_InspType));
			Binder.Set(this, "DetailLinks.MasterComponent", p_InspType);
			r += CompList.GetByID("DetailLinks").Load();
			r += OpenSetupView("AssetServiceTypeDetailPage.ascx", "Inspection type detail pages");
			return r;
		}

		/// <summary>Links a detail page to the inspection type through the create applet.</summary>
		public Result OnAddDetailPage()
		{
			return CallChildApplet(m_APP_CREATESERVDETAIL, new EventDelegate(OnDetailPageAdded), GetStateValue<int>("InspType"));
		}

		private Result OnDetailPageAdded(params object[] p_Values)
		{
			return ReloadList("DetailLinks", "gdDetailPages");
		}
	}
}
