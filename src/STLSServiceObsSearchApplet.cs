/*
 * Limits the base observation search to the lift-station observation definitions of one inspection
 * type. PerformSearch builds a single condition that matches the inspection type path against
 * m_ParentKey. It passes that condition to the base search, whose result becomes the return value.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// The STLSServiceObsSearchApplet class displays a list of inspection observation, based on inspection type
	/// </summary>
	public class STLSServiceObsSearchApplet: Welririx.AssetManagement.AssetObsSearchApplet
	{
		protected override string m_MONIKER 
		{
			get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation"; }
		}

		protected override string m_BIND 
		{
			 get { return "STLSServiceInspectionTypeObservation"; }
		}

		public override Result PerformSearch()
		{
			Result rResult = Result.Success;

			DBOperativeCollection dbOperatives = new DBOperativeCollection();
			IDOperativeByCommonID idOperative1 = new IDOperativeByCommonID(
				"AssetManagement.Storm", 
				"STLSServiceInspectionTypeObservation.InspectionType.InspectionType",
				m_ParentKey);
			// This is the only condition added, so every observation of the inspection type is
			// returned.
			dbOperatives.Add(idOperative1);
			
			rResult += base.PerformSearchAddingWhereOps(dbOperatives);

			return rResult;
		}
	}
}
