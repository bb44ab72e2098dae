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
	/// Started with an inspection type it links the page (made when its code is new) to the type; started
	/// without one (from the popup) it makes a new page and returns its code.
	/// </summary>
	public class AssetCreateServiceTypeDetailApplet : AssetInspectionSetupApplet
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

		/// <summary>Makes a new detail page.</summary>
		public override Result InitView()
		{
			return OpenSetupView("AssetCreateServiceTypeDetail.ascx", "New detail page");
		}

		/// <summary>Links a detail page to the inspection type with the key.</summary>
		public override Result InitView(object p_InspType)
		{
			SaveStateValue("InspType", Converter.CastToInt(p_InspType));
			return OpenSetupView("AssetCreateServiceTypeDetail.ascx", "Inspection type detail page");
		}

		/// <summary>Picks or makes the detail page through the popup.</summary>
		public Result OnDetailPagePop()
		{
			return CallChildApplet(m_APP_SERVDETAILPOP, new EventDelegate(OnDetailPagePicked));
		}

		private Result OnDetailPagePicked(params object[] p_Values)
		{
			if (p_Values.Length == 0) return Result.Success;
			return LoadRecord("ServiceInspDetail", p_Values[0]);
		}

		/// <summary>Saves the new page (returning its code), or links the page to the inspection type.</summary>
		public Result OnSaveDetailPage()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			IComponent l_Page = CompList.GetByID("ServiceInspDetail");
			string l_Code = ((ServiceInspectionDetail)l_Page).Code;
			int l_InspType = GetStateValue<int>("InspType");
			if (l_InspType == 0)
			{
				r += Store(l_Page);
				if (r.IsSuccess) r += CloseModalView(true, l_Code);
				return r;
			}
			// An existing page is linked as it is stored; a new code makes the page first.
			Result l_Found = l_Page.LoadByKey();
			r += l_Found;
			if (l_Found.IsNoDataFound) r += l_Page.Add();
			ServiceInspectionTypeDetail l_Link = (ServiceInspectionTypeDetail)NewComponent(m_MON_SERVINSPTYPEDETAIL);
			l_Link.InspectionType.InspectionType = l_InspType;
			l_Link.DetailCode = l_Code;
			if (r.IsSuccess) r += Store(l_Link);
			if (r.IsSuccess) r += CloseModalView(true);
			return r;
		}
	}
}
