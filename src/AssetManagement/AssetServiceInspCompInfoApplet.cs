using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the component list of an inspection type: reads the components through the type moniker m_MON_SERVTYPES (CompList key InspType):
	/// the links are of the moniker plus "Comp", the component types of the asset type's ComponentType class.
	/// </summary>
	public class AssetServiceInspCompInfoApplet : AssetInspectionSetupApplet
	{
		/// <summary>Moniker of the inspection type.</summary>
		protected virtual string m_MON_SERVTYPES
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the component types of the inspection type with the key.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = LoadRecord("InspType", p_InspType);
			r += OpenSetupView("AssetServiceInspCompInfo.ascx", "Inspection type component types");
			return r;
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			r += LoadComponents();
			return r;
		}

		/// <summary>Adds the component type to the inspection type; a new code is added to the asset type's component types first.</summary>
		public Result OnAddComponent()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			string l_Code = Converter.CastToString(GetControlValue("ebComponentCode")).Trim();
			// STBFServiceInspectionType goes with STBFComponentType, and so on for every prefix.
			ComponentType l_CompType = (ComponentType)NewComponent(m_MON_SERVTYPES.Replace("ServiceInspectionType", "ComponentType"));
			l_CompType.Code = l_Code;
			Result l_Found = l_CompType.LoadByKey();
			r += l_Found;
			if (l_Found.IsNoDataFound)
			{
				l_CompType.Description = Converter.CastToString(GetControlValue("ebComponentDescription"));
				r += l_CompType.Add();
			}
			ServiceInspectionTypeComp l_Comp = (ServiceInspectionTypeComp)NewComponent(m_MON_SERVTYPES + "Comp");
			l_Comp.InspectionType.InspectionType = ((ServiceInspectionType)CompList.GetByID("InspType")).InspectionType;
			l_Comp.ComponentType.Code = l_Code;
			if (r.IsSuccess) r += Store(l_Comp);
			if (r.IsSuccess) r += LoadComponents();
			return r;
		}

		private Result LoadComponents()
		{
			return FillGrid("gdComponents", m_MON_SERVTYPES + "Comp", "InspectionType.InspectionType", ((ServiceInspectionType)CompList.GetByID("InspType")).InspectionType);
		}
	}
}
