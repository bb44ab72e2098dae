/*
 * Configures the generic create-service-inspection applet for storm backflow preventers. Every
 * property override returns a fixed page path, display name, type key, access-group path,
 * component moniker or applet moniker for the base AssetCreateServiceInspApplet. Together they
 * cover the inspection, its type, details, indexes, index history, observations, severities and
 * sample units, and the storm backflow applets it opens. SetDefaultValues adds five named
 * components after the base defaults.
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
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFCreateServiceInspApplet.
	/// </summary>
	public class STBFCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		protected override string m_PAGE_CREATESERVINSP
		{
			// Full path built from PagePath; the bare file name in the next property must stay in
			// step with it.
			get { return PagePath + "/StormBackflow/STBFCreateServiceInspection.aspx"; }
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "STBFCreateServiceInspection.aspx"; }
		}
		protected override string m_ASSETNAME
		{
			get { return "Storm Backflow"; }
		}

		protected override string m_ASSETTYPE
		{
			get { return "stormbackflow"; }
		}

		protected override string m_InspTypeAccessGroupPath
		{
			// The update and inspection-type info applets return the same path, so a change here
			// belongs in all three.
			get { return "Asset Management/Storm/Backflow Preventer/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeDetail";
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspection";
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFIndexHistory";
			}
		}
 
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation";
			}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverity";
			}
		}

		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionObservation";
			}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFInspectionSampleUnit";
			}
		}

		protected override string m_APP_INFOVIEWER
		{
			get
			{
				// Applet monikers name classes in this namespace, so renaming one of those classes
				// needs a matching change to its string here.
				return "Welririx.AssetManagement.Storm.STBFUpdateServiceInspApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFOpenInstructionApplet";
			}
		}

		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceObsSeveritySearchApplet";
			}
		}

		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceObsSearchApplet";
			}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFCompTypeSearchApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			// The base defaults are set first, and their result is what is returned; the Add calls
			// below do not change it.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspection", "ServiceInsp" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFIndexHistoryCollection", "IndexHistories" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "ServiceInspType" );
			// Both the observation collection and a single observation are added, each under its
			// own name.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionObservationCollection", "ServiceInspObservations" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionObservation", "ServiceInspObservation" );
			return result;
		}
	}
}
