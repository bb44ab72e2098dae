/*
 * Searches storm inspection-type observations, limited to the inspection type held in m_ParentKey.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Common;
using Welririx.UI.Web.Common.SessionData;

using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Extensible.Organization;
using Welririx.Navigation;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionTypeObservation Applet
	/// 
	/// STSLServiceInspectionTypeObservation Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>

	public class STSLServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region Member Variables

		#endregion
			
		#region Custom MONIKER

		protected override string m_MONIKER
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation";
	 		}
		}

		protected override string m_BIND 
		{
			get
			{
				return  "STSLServiceInspectionTypeObservation";
	 		}
		}
		#endregion

		#region Custom Constants

		#endregion

		#region Business Logic

		/// <summary>
		/// Builds one where operative that matches the observation's InspectionType.InspectionType
		/// path against m_ParentKey. It passes this operative to PerformSearchAddingWhereOps, so
		/// results are restricted to the parent inspection type instead of covering all
		/// observations. The helper's result is added to Success and returned.
		/// </summary>
		public override Result PerformSearch()
		{
			Result myResult = Result.Success;
			DBOperativeCollection tempOps = new DBOperativeCollection();
			tempOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STSLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));			
			myResult += this.PerformSearchAddingWhereOps(tempOps);
			return myResult;
		}

		#endregion
	}
}
