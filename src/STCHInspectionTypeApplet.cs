/*
 * Maintains storm channel service inspection types. The asset type and moniker overrides tell the
 * generic base applet which asset and business objects it works on. The applet overrides name the
 * storm channel info and detail applets for types, indexes, observations, severities and
 * components. SetDefaultValues adds the observation, severity, type and component objects to
 * CompList after the base defaults.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Keeps track of Service Inspection Types for storm channel construction.
	/// </summary>
	public class STCHInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Constants and Variable declarations
		protected override int m_AssetType
		{
			get 
			{ 
				// The enum value is cast to int to fit the base property's type; the other storm
				// channel applets use the same cast.
				return (int)AssetType.StormChannel; 
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation";
			}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity";
			}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeIndex";
			}
		}

		/// <summary>
		/// Each applet override is a full class name in this namespace, so
		/// STCHServiceInspTypeInfoApplet, STCHServInspTypeDetailApplet and the other classes named
		/// here must keep these exact names.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspTypeInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServInspTypeDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspIndexInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceTypeDetailPageApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspTypeObsInfoApplet";
			}
		}
		
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspTypeObsDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspTypeObsSevInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STCHServiceInspCompInfoApplet";
			}
		}


        #endregion
		#region Methods

		///<summary>
        ///Method to add objects at runtime and perform initial database load
		///</summary>
		protected override Result SetDefaultValues()
		{
			// Base defaults come first, then four components are added under fixed IDs.
			// "ServiceInspType" is the same ID that STCHCreateServiceInspApplet uses for the
			// inspection type.
			Result myResult = base.SetDefaultValues();
			
            //add objects for use
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeComp", "ServInspTypeComp");
			
            return myResult;
		}


        #endregion

    }
}
