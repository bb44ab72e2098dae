/*
 * Observation search for one storm backflow inspection type. The moniker and bind name pick the
 * observation component, and PerformSearch restricts results to the type held in m_ParentKey.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceObsSearchApplet.
	/// </summary>
	public class STBFServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "STBFServiceInspectionTypeObservation";
			}
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			// A single filter matches the observation's InspectionType.InspectionType path against
			// m_ParentKey.
			DBOperativeCollection DBOps = new DBOperativeCollection();
			DBOps.Add( new IDOperativeByCommonID( "AssetManagement.Storm",
				"STBFServiceInspectionTypeObservation.InspectionType.InspectionType",
				m_ParentKey ) );

			// The filter goes to the base search, which returns the result.
			result += PerformSearchAddingWhereOps( DBOps );

			return result;
		}
	}
}
