/*
 * Searches severity definitions for levee inspection observations. Results are always filtered by
 * the parent inspection type, and also by observation code when a non-blank code is set. Both
 * filters go into one operative collection that is handed to PerformSearchAddingWhereOps.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Messages;
using Welririx.AssetManagement;
using Welririx.Data.Framework;

namespace Welririx.AssetManagement.Storm
{
	public class STLVServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity";}
		}
		protected override string m_BIND
		{
			get{ return "STLVServiceInspectionTypeObSeverity";}
		}
		public override Result PerformSearch()
		{
			Result m_hrResult = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();

            // The path runs from the severity through its observation definition to the owning
            // inspection type.
            ops.Add(new IDOperativeByCommonID("AssetManagement.Storm",
                "STLVServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", 
                m_ParentKey));
			// A null, empty or whitespace-only m_ObsCode adds no code filter. For example, "  "
			// trims to "" and is skipped, so only the inspection type filter applies.
			if( m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                ops.Add(new IDOperativeByCommonID("AssetManagement.Storm",
                    "STLVServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
                    m_ObsCode));
            }

            // The combined result comes from the Success value set above plus the search outcome.
            m_hrResult += this.PerformSearchAddingWhereOps(ops);
            return m_hrResult;

		}
	}
}
