/*
 * Searches storm observation definitions, limited to those belonging to the parent record's
 * inspection type. The moniker and bind name choose the STMRServiceInspectionTypeObservation type.
 * PerformSearch builds one filter and passes it on to PerformSearchAddingWhereOps.
 */
#region Using directives


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Designer;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Observation Search AppletWindow.
	/// </summary>
	public class STMRServiceObsSearchApplet : AssetObsSearchApplet
	{
		//Properities for form urls.
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation" ;
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "STMRServiceInspectionTypeObservation" ;
			}
		}

		/// <summary>
		/// Overriden Function.
		/// </summary>
		/// <returns></returns>
		public override Result PerformSearch()
		{
			Result res = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// The filter matches the observation's InspectionType.InspectionType path against
			// m_ParentKey. The search result is added to res and returned.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Storm","STMRServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));
			res +=  PerformSearchAddingWhereOps(ops);
			return res;
		}

    }
}
