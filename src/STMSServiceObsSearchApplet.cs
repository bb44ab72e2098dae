/*
 * Searches Storm inspection type observations for one parent inspection type: PerformSearch builds
 * a single where operation on the observation's inspection type, keyed by m_ParentKey, and hands
 * it to the base search.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceObsSearchApplet Class
	///<summary>
	///	class STMSServiceObsSearchApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation"; } }
		protected override string m_BIND { get { return "STMSServiceInspectionTypeObservation";	} }
		
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOperativeCollection = new DBOperativeCollection();
			// Restrict the search to observations of the current inspection type.
			dbOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Storm", 
				"STMSServiceInspectionTypeObservation.InspectionType.InspectionType",
				m_ParentKey));

			// PerformSearchAddingWhereOps runs the search with the filter added; its Result is
			// combined into result, which starts as Success, and that combined value is returned.
			result += PerformSearchAddingWhereOps(dbOperativeCollection);
			
			return result;
		}
	}
	#endregion
}
