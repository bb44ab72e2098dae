/*
 * Observation info for storm backflow inspection types. It supplies the observation moniker and
 * the moniker of the popup applet to the base, and adds the observation collection and a single
 * observation to CompList.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceInspTypeObsInfoApplet.
	/// </summary>
	public class STBFServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation";
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceObsDetailPopApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The names come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
			// rather than literals, so they stay equal to what the base declares.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation", m_CL_OBSERVATION );

			return result;
		}
	}
}
