using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection lookup of one asset type: searches the inspections of m_AssetType and deletes one
	/// through the subclass's DeleteInspection.
	/// The lookup control's result grid (gLookupInsp) names the inspection class; the criteria with a SearchField
	/// (type, asset, scheduled and completed dates) and the inspection number (ebInspNum) narrow the search. Open on a
	/// row shows the inspection in the update applet of the same prefix (the lookup's class name with Update for Lookup).
	/// </summary>
	public class LookupServiceInspApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Message id shown when the search finds no inspection.</summary>
		private const string m_MSG_NONEFOUND = "NoInspectionsFound";

		/// <summary>Message id shown when the inspection to delete no longer exists.</summary>
		private const string m_MSG_NOINSPECTION = "InspectionNotFound";

		/// <summary>Asset type code the lookup filters inspections by.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Deletes the inspection with key InspKey.</summary>
		protected virtual Result DeleteInspection(int InspKey)
		{
			return Result.Success;
		}

		/// <summary>Opens the lookup control; nothing is searched until asked.</summary>
		public override Result InitView()
		{
			return InitView(false, false, PageUrl);
		}

		/// <summary>Open on a row shows the inspection; Delete deletes it.</summary>
		protected override Result InitialLoad()
		{
			Grid l_Grid = FindControl<Grid>("gLookupInsp");
			if (l_Grid != null)
			{
				l_Grid.OnDoubleClickRuleId = "OnOpenInspection";
				l_Grid.CanDelete = true;
				l_Grid.OnRowDeleteRuleId = "OnDeleteInspection";
			}
			return base.InitialLoad();
		}

		/// <summary>Lists the inspections of the asset type that meet the criteria; the number must match exactly.</summary>
		public override Result PerformSearch()
		{
			var l_Ops = new DBOperativeCollection();
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "ServiceInspection.AssetType", m_AssetType));
			string l_Number = Converter.CastToString(GetControlValue("ebInspNum")).Trim();
			if (l_Number.Length > 0) l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "ServiceInspection.InspectionNumber", Converter.CastToInt(l_Number)));
			Result r = PerformSearch(l_Ops, false);
			if (r.IsNoDataFound) r += ShowMessage(m_MSG_NONEFOUND);
			return r;
		}

		/// <summary>Shows the inspection of the row in the update applet; the list is searched again when it closes.</summary>
		public Result OnOpenInspection(object p_InspKey)
		{
			string l_Update = GetType().FullName.Replace("LookupServiceInspApplet", "UpdateServiceInspApplet");
			return CallChildApplet(l_Update, new EventDelegate(OnInspectionClosed), p_InspKey);
		}

		/// <summary>Deletes the inspection of the row (gone from the list already); one that no longer exists is reported.</summary>
		public Result OnDeleteInspection(object p_InspKey)
		{
			Result r = DeleteInspection(Converter.CastToInt(p_InspKey));
			if (r.IsSuccess && r.IsNoDataFound) r = ShowMessage(m_MSG_NOINSPECTION);
			return r;
		}

		private Result OnInspectionClosed(params object[] p_Values)
		{
			return PerformSearch();
		}

		/// <summary>Shows the message with the id.</summary>
		private Result ShowMessage(string p_MessageId)
		{
			string l_Message = p_MessageId;
			Result r = LoadLocalString(ref l_Message, p_MessageId);
			r += OpenMessageBox(l_Message);
			return r;
		}
	}
}
