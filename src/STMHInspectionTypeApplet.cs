/*
 * Adapts the generic inspection type applet to storm manholes. Each overridden property gives the
 * base class the asset type number, or the full type name of a storm-manhole component or applet.
 * SetDefaultValues runs the base defaults first and then adds four storm-manhole inspection type
 * components to CompList under short IDs.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Exceptions;
using Welririx.Core.Business;
using Welririx.Common;
using System.Web.UI;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.WorkOrder;



namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STMHInspectionTypeApplet.
	/// </summary>
	public class STMHInspectionTypeApplet :AssetInspectionTypeApplet
	{
		/// <summary>
		/// The asset type is the integer value of AssetTypeEnum.StormManholeAsset.
		/// </summary>
		protected override int m_AssetType
		{
			get
			{
				return (int)AssetTypeEnum.StormManholeAsset;
			}
		}

		/// <summary>
		/// The m_MON properties return component monikers: full type names for the observation,
		/// observation severity, inspection type and index records.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation";
			}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverity";
			}
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeIndex";
			}
		}
		/// <summary>
		/// The m_APP properties return full type names of the storm-manhole applets for the info,
		/// detail, index, observation, severity and component screens.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspTypeInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STMHServInspTypeDetailApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspIndexInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceTypeDetailPageApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspTypeObsInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspTypeObsDetailApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STMHServiceInspTypeObsSevInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMHServiceInspCompInfoApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			// The base defaults are set first, and their result is returned unchanged after the
			// four components are added.
			Result result = base.SetDefaultValues();
            // Each component is stored under a short key such as ServInspTypeObs. The
            // STMHServiceInspectionTypeComp entry has no matching m_MON property in this class.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeComp", "ServInspTypeComp");
			return result;
		}
	}
}
