using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type info screen: lists the types of an asset type (InspTypes), adds, changes
	/// and expires them in the form (InspType). Saving needs the right m_InspTypeParentAccessGroupKey; a type's
	/// access group is m_InspTypeAccessGroupPath followed by its code.
	/// </summary>
	public class AssetServiceInspTypeInfoApplet : AssetInspectionSetupApplet
	{
		/// <summary>Message id shown when the user may not change inspection types.</summary>
		private const string m_MSG_NOACCESS = "NoAccess";

		/// <summary>Message id shown when Expire is clicked with no type opened.</summary>
		private const string m_MSG_SELECTTYPE = "SelectInspectionType";

		/// <summary>Access group path of the inspection types.</summary>
		protected virtual string m_InspTypeAccessGroupPath
		{
			get { return string.Empty; }
		}

		/// <summary>Parent access group key of the inspection types.</summary>
		protected virtual int m_InspTypeParentAccessGroupKey
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the inspection types of the asset type p_AssetType, with a new type in the form.</summary>
		public override Result InitView(object p_AssetType)
		{
			Result r = Result.Success;
			SaveStateValue("AssetType", Converter.CastToInt(p_AssetType));
			Binder.Set(this, "InspTypes.MasterComponent", p_AssetType);
			r += CompList.GetByID("InspTypes").Load();
			r += NewListRecord();
			r += OpenSetupView("AssetServiceInspTypeInfo.ascx", "Inspection types");
			return r;
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			SetOpenRule("gdInspTypes", "OnSelectInspType");
			return r;
		}

		/// <summary>Opens the type of the row in the form, to change or expire it.</summary>
		public Result OnSelectInspType(object p_Key)
		{
			return OpenRecord("InspType", m_MON_SERVINSPTYPE, p_Key);
		}

		public Result OnNewInspType()
		{
			return NewListRecord();
		}

		/// <summary>Adds or changes the type in the form; its code must be new within the asset type.</summary>
		public Result OnSaveInspType()
		{
			Result r = Result.Success;
			if (!CurrentUser.HasAccess(m_InspTypeParentAccessGroupKey)) return ShowMessage(m_MSG_NOACCESS);
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("InspType");
			l_Type.AccessGroup = m_InspTypeAccessGroupPath + l_Type.Code;
			r += SaveListRecord("InspType", "InspTypes", "gdInspTypes");
			return r;
		}

		/// <summary>Expires the type opened in the form as of today.</summary>
		public Result OnExpireInspType()
		{
			Result r = Result.Success;
			if (!CurrentUser.HasAccess(m_InspTypeParentAccessGroupKey)) return ShowMessage(m_MSG_NOACCESS);
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("InspType");
			if (!l_Type.IsLoaded) return ShowMessage(m_MSG_SELECTTYPE);
			l_Type.ExpireDate = ServerApplication.GetDateToday();
			r += SaveListRecord("InspType", "InspTypes", "gdInspTypes");
			return r;
		}

		/// <summary>A new type of the asset type in the form.</summary>
		protected override Result NewListRecord()
		{
			Result r = NewRecord("InspType", m_MON_SERVINSPTYPE);
			if (r.IsSuccess) ((ServiceInspectionType)CompList.GetByID("InspType")).AssetType = GetStateValue<int>("AssetType");
			return r;
		}
	}
}
