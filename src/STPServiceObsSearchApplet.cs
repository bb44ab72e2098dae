using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Observation search, limited to the inspection type in m_ParentKey.
	/// </summary>
	public class STPServiceObsSearchApplet : AssetObsSearchApplet
	{
      override protected string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation"; } }
      override protected string m_BIND { get { return "STPServiceInspectionTypeObservation"; } }
      
	  public override Result PerformSearch()
	  {
		  Result result = Result.Success;
		  //load search grid with all ServiceInspectionTypeObservation for specific inspection type
		  //create DBOperativeCollection to pass back to applet framework to perform query
		  DBOperativeCollection dbOpColl = new DBOperativeCollection();

		  // The filter path runs from the observation to its inspection type key; renaming a
		  // business object property breaks it.
		  dbOpColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STPServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
		  // The extra where clause is added to the base search, and its result is merged into the
		  // returned result.
		  result += base.PerformSearchAddingWhereOps(dbOpColl);
		  return result;
	  }
      
    }
}
