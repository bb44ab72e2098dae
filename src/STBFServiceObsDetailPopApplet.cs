/*
 * Observation detail popup for storm backflow inspections. It gives the base
 * AssetServiceObsDetailPopApplet the observation moniker and the monikers of the page-select and
 * create-detail applets.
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
	/// Summary description for STBFServiceObsDetailPopApplet.
	/// </summary>
	public class STBFServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionObservation";
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get
			{
				// The same page-select and create-detail applets are named by
				// STBFServiceDetailPopApplet.
				return "Welririx.AssetManagement.Storm.STBFServiceDetailPageSelectApplet";
			}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFCreateServiceTypeDetailApplet";
			}
		}
	}
}
