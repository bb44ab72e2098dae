using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement
{
	/// <summary>The value an inspection measured for an index of its type, with the asset and the date.</summary>
	public abstract class IndexHistory : BusinessComponent
	{
		[ComponentKey]
		public int IndexHistoryKey { get; set; }
		public int InspectionNumber { get; set; }
		public int AssetKey { get; set; }
		/// <summary>Code of the index of the inspection type.</summary>
		public string IndexCode { get; set; }
		public string Description { get; set; }
		public double? IndexValue { get; set; }
		public DateTime? IndexDate { get; set; }

		/// <summary>
		/// Adds to the histories a new one (of the history moniker) for each index (of the index moniker) of the
		/// inspection type that has none yet.
		/// </summary>
		public static Result AddTypeIndexes(ComponentCollection p_Histories, string p_HistoryMoniker, string p_IndexMoniker, ServiceInspectionType p_Type, UserInfo p_User)
		{
			Type l_IndexType = TypeFinder.Find(p_IndexMoniker);
			if (l_IndexType == null) return new Result(30190, ResultSeverity.Error, "No component class " + p_IndexMoniker);
			var l_Ops = new DBOperativeCollection();
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_IndexType.Name + ".InspectionType.InspectionType", p_Type.InspectionType));
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_IndexType.Name + ".AssetType", p_Type.AssetType));
			foreach (DataRow l_Row in BusinessComponent.Search(l_IndexType, l_Ops, "\"Code\"").Rows)
			{
				string l_Code = Converter.CastToString(l_Row["Code"]);
				bool l_Has = false;
				foreach (IndexHistory l_History in p_Histories) l_Has |= l_History.IndexCode == l_Code;
				if (l_Has) continue;
				var l_New = (IndexHistory)ServerApplication.NewComponent(p_HistoryMoniker, p_User);
				l_New.IndexCode = l_Code;
				l_New.Description = Converter.CastToString(l_Row["Description"]);
				p_Histories.Add(l_New);
			}
			return Result.Success;
		}
	}

	/// <summary>The index histories of an inspection (MasterComponent).</summary>
	public abstract class IndexHistoryCollection<T> : BusinessCollection<T> where T : IndexHistory, new()
	{
		protected override string MasterColumn
		{
			get { return "InspectionNumber"; }
		}
	}
}
