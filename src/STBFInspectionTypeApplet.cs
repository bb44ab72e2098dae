/*
 * Inspection type maintenance for storm backflow preventers. The overrides give the base
 * AssetInspectionTypeApplet the asset type number and the monikers for the type, index,
 * observation and severity components. They also name the storm backflow applets it opens for type
 * info, details, indexes, observations, severities and components. SetDefaultValues adds four
 * named components after the base defaults.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Support;
using Welririx.Diagnostics;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFInspectionTypeApplet.
	/// </summary>
	public class STBFInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		protected override int m_AssetType
		{
			get
			{
				// The enum value is cast to int because the base property is an int; the lookup
				// and index info applets return the same value.
				return (int)AssetType.StormBackflowPreventer; // Asset Type for Storm Backflow Preventers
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

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeIndex";
			}
		}

		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspTypeInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				// The moniker names STBFServInspTypeDetailApplet, spelled with Serv; it must match
				// that class name exactly.
				return "Welririx.AssetManagement.Storm.STBFServInspTypeDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspIndexInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceTypeDetailPageApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspTypeObsInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspTypeObsDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspTypeObsSevInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspCompInfoApplet";
			}
		} 

		protected override Result SetDefaultValues()
		{
			// Base defaults come first, and only their result is returned.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation", "ServInspTypeObs" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverity", "ServInspTypeSev" );
			// ServiceInspType is the same name the create and update inspection applets use for
			// this moniker.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "ServiceInspType" );
			
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeComp", "ServInspTypeComp" );
			return result;
		}
	}
}
