using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A safety message shown with the assets of one asset type (the Associated tab of their info viewers, the
	/// Safety tab of their service inspections).
	/// </summary>
	public class SafetyMessage : BusinessComponent
	{
		[ComponentKey]
		public int SafetyMessageKey { get; set; }
		/// <summary>Asset type code of the assets the message is for.</summary>
		public int AssetType { get; set; }
		public string Message { get; set; }

		/// <summary>Fills the grid p_Grid (none, nothing) with the messages of the asset type p_AssetType.</summary>
		public static Result FillGrid(Grid p_Grid, int p_AssetType)
		{
			if (p_Grid == null) return Result.Success;
			DBOperativeCollection l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "SafetyMessage.AssetType", p_AssetType));
			p_Grid.AddData(Search(typeof(SafetyMessage), l_Where, "\"SafetyMessageKey\""), false);
			return Result.Success;
		}
	}
}
