/*
 * Searches Storm observation severities. PerformSearch always filters on the parent inspection
 * type held in m_ParentKey, optionally narrows the search by observation code, and hands the
 * filters to the inherited search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	public class STPServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
      override protected string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity"; } }
      override protected string m_BIND { get { return "STPServiceInspectionTypeObSeverity"; } }
      
      public override Result PerformSearch()
	  {
		  Result result = Result.Success;
		  //load search grid with ServiceInspectionTypeObservation severity for specific inspection type and observation
		  //create DBOperativeCollection to pass back to applet framework to perform query
		  DBOperativeCollection dbOpColl = new DBOperativeCollection();
      
		  dbOpColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STPServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
          // The trimmed value is used only for the emptiness test. Null, "" or "   " skip the code
          // filter and list every severity of the inspection type, while " A1" is passed on
          // untrimmed.
          if(m_ObsCode != null && m_ObsCode.Trim() != "")
		  {
			dbOpColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STPServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
		  }
		  // The inherited search result is combined into the local one with the Result + operator
		  // rather than replacing it.
		  result += base.PerformSearchAddingWhereOps(dbOpColl);
		  return result;
	  }
    }
}
