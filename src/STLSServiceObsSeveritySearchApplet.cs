/*
 * Limits the base severity search to lift-station severities for the inspection type in
 * m_ParentKey and, when an observation code is given, to that observation as well. Both conditions
 * go into one collection that is handed to the base search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{

	/// <summary>
	/// The STLSServiceObsSeveritySearchApplet class displays a list of inspection observation severities, based on inspection type
	/// </summary>
	public class STLSServiceObsSeveritySearchApplet: Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER 
		{
			get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity"; }
		}

		protected override string m_BIND 
		{
			get { return "STLSServiceInspectionTypeObSeverity"; }
		}

		public override Welririx.Core.Result PerformSearch()
		{
			Result rResult = Result.Success;

			DBOperativeCollection dbOperatives = new DBOperativeCollection();
			IDOperativeByCommonID idOperative1 = new IDOperativeByCommonID(
				"AssetManagement.Storm", 
				"STLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
				m_ParentKey);
			dbOperatives.Add(idOperative1);
			
			// A null, empty or whitespace-only m_ObsCode adds no code filter, so every severity of
			// the inspection type comes back. Otherwise the code is matched as stored, untrimmed,
			// so " AB " is compared with its spaces.
			if(m_ObsCode != null && m_ObsCode.Trim() != "" )
			{
				IDOperativeByCommonID idObsCode = new IDOperativeByCommonID(
					"AssetManagement.Storm", 
					"STLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
					m_ObsCode);
				    dbOperatives.Add(idObsCode);
			}

			rResult += base.PerformSearchAddingWhereOps(dbOperatives);

			return rResult;

		}
	}
}
