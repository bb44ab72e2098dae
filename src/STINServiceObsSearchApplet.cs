/*
 * Searches the observation definitions of storm inlet inspection types, limited to the inspection
 * type held in m_ParentKey.
 */
using Welririx.AssetManagement;

namespace  Welririx.AssetManagement.Storm
{
	public class STINServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation";  }
		}

		protected override string m_BIND
		{
			get { return "STINServiceInspectionTypeObservation";  }
		}

		public override Welririx.Core.Result PerformSearch()
		{
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;

			Welririx.Core.Data.DBOperativeCollection DBOps = new Welririx.Core.Data.DBOperativeCollection();

			// The filter path goes from the observation through its InspectionType relation, and
			// this is the only condition added before the shared search runs.
			DBOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Storm", "STINServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			// execute search
			retVal += PerformSearchAddingWhereOps(DBOps);

			return retVal;
		}

	}
}
