using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the index list of an inspection type: shows the index collection registered as InspIndexes,
	/// filtered to m_AssetType, and adds and changes indexes in the form (InspIndex).
	/// </summary>
	public class AssetServiceInspIndexInfoApplet : AssetInspectionSetupApplet
	{
		/// <summary>Asset type code the indexes are filtered by.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPNDX
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the indexes of the inspection type with the key, with a new index in the form.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = Result.Success;
			SaveStateValue("InspType", Converter.CastToInt(p_InspType));
			Binder.Set(this, "InspIndexes.MasterComponent", p_InspType);
			Binder.Set(this, "InspIndexes.AssetType", m_AssetType);
			r += CompList.GetByID("InspIndexes").Load();
			r += NewListRecord();
			r += OpenSetupView("AssetServiceInspIndexInfo.ascx", "Inspection type indexes");
			return r;
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			SetOpenRule("gdIndexes", "OnSelectIndex");
			return r;
		}

		/// <summary>Opens the index of the row in the form.</summary>
		public Result OnSelectIndex(object p_Key)
		{
			return OpenRecord("InspIndex", m_MON_SERVINSPNDX, p_Key);
		}

		public Result OnNewIndex()
		{
			return NewListRecord();
		}

		/// <summary>Adds or changes the index in the form; its code must be new within the inspection type.</summary>
		public Result OnSaveIndex()
		{
			return SaveListRecord("InspIndex", "InspIndexes", "gdIndexes");
		}

		/// <summary>A new index of the inspection type and asset type in the form.</summary>
		protected override Result NewListRecord()
		{
			Result r = NewRecord("InspIndex", m_MON_SERVINSPNDX);
			if (r.IsSuccess)
			{
				ServiceInspectionTypeIndex l_Index = (ServiceInspectionTypeIndex)CompList.GetByID("InspIndex");
				l_Index.InspectionType.InspectionType = GetStateValue<int>("InspType");
				l_Index.AssetType = m_AssetType;
			}
			return r;
		}
	}
}
