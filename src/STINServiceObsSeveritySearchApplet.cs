/*
 * Searches observation severities for storm inlet inspections, filtered by the parent inspection
 * type and, when an observation code is set, by that code as well.
 */
using System;

using Welririx.AssetManagement;

namespace  Welririx.AssetManagement.Storm
{
	public class STINServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity";  }
		}

		protected override string m_BIND
		{
			get { return "STINServiceInspectionTypeObSeverity";  }
		}

		public override Welririx.Core.Result PerformSearch()
		{
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;

			Welririx.Core.Data.DBOperativeCollection DBOps = new Welririx.Core.Data.DBOperativeCollection();

			DBOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Storm", "STINServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// A null, empty or whitespace-only m_ObsCode adds no code condition, so the search is
			// then filtered by inspection type alone; for example "  " trims to "" and is skipped.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				DBOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Storm", "STINServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			// execute search
			retVal += PerformSearchAddingWhereOps(DBOps);

			return retVal;
		}

	}
}
