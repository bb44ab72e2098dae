/*
 * Searches Storm observation severities for one inspection type, optionally narrowed to one
 * observation code. PerformSearch always filters on the parent key, adds a second filter when an
 * observation code is set, and passes both to the base search, whose Result it returns.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceObsSeveritySearchApplet Class
	///<summary>
	///	class STMSServiceObsSeveritySearchApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverity"; } }
		protected override string m_BIND { get { return "STMSServiceInspectionTypeObSeverity";	} }
		
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOperativeCollection = new DBOperativeCollection();
			dbOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Storm", 
				"STMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
				  m_ParentKey));

			// Filter severities by observation code if any
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				// Skipped for null, empty or all-space codes: a code of two spaces trims to an
				// empty string, so only the parent key filter applies. A code that passes the
				// check is sent untrimmed.
				dbOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Storm", 
					"STMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
					m_ObsCode));
			}
			
			result += PerformSearchAddingWhereOps(dbOperativeCollection);
			return result;
		}
	}
	#endregion
}
