/*
 * Holds the storm meter component subclasses of the generic inspection-type screens: the type info
 * list, type detail, index info, detail page, detail creation, observation info and detail,
 * severity info and component info. Each class only supplies monikers, applet names or
 * access-group settings, and most override SetDefaultValues. In each override the base defaults
 * are set first, then the storm component names are added to CompList, and the base Result is
 * returned as it is. The applet names link the classes into a chain: the detail page opens
 * STMCCreateServiceTypeDetailApplet, which in turn opens the detail popup in
 * STMCServiceInspectionDetailApplets.cs.
 */
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Meta;
using Welririx.Core.Security;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
	/// Summary description for STMCServiceInspTypeInfoApplet.
	/// </summary>
    /// 
    public class STMCServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// Parent access group key for the inspection types
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            // This is a fixed key and is not derived from m_InspTypeAccessGroupPath below, so the
            // two can drift apart unless they are changed together.
            get { return 3961; }
        }
        /// <summary>
        /// The same path string appears in the create and update inspection applets, so inspection
        /// types are grouped under one access path on every screen.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Meter Component/Inspections/"; }
        }
		protected override string m_MON_SERVINSPTYPE
		{
			get{ return "Welririx.AssetManagement.Storm.STMCServiceInspectionType"; }
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
            // The single type is registered as InspType and the list as InspTypes. The detail and
            // component-info applets below reuse the InspType name for the same moniker.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
    }
    
    /// <summary>
	/// Summary description for STMCServInspTypeDetailApplet.
	/// </summary>
    /// 
    public class STMCServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
		/// <summary>
		/// Only adds the inspection-type component; no monikers are overridden here.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionType", "InspType");

			return result;
		}
    }

    /// <summary>
    /// Summary description for STMCServiceInspIndexInfoApplet.
    /// </summary>
    /// 
    public class STMCServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
		/// <summary>
		/// Contains assettype
		/// </summary>
		///
        protected override int m_AssetType
        {
            // Casting the enum to int fits the base property, which is declared as an int. The
            // same value is used by the inspection-type and lookup applets.
            get { return (int)AssetType.StormMeterComponent; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeIndex"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
            // Registers the index collection, not a single index, under InspIndexes; the
            // single-index moniker is supplied through m_MON_SERVINSPNDX instead.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeIndexCollection", "InspIndexes");

			return result;
		}
    }
    
    /// <summary>
	/// Summary description for STMCServiceTypeDetailPageApplet
	/// </summary>
	/// 
    public class STMCServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        /// <summary>
        /// Names the applet used to create a detail from this page; that applet is defined just
        /// below.
        /// </summary>
        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCCreateServiceTypeDetailApplet"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// The type-to-detail links are registered as a collection under DetailLinks.
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeDetailCollection", "DetailLinks");

			return result;
		}
    }

    /// <summary>
	/// Summary description for STMCCreateServiceTypeDetailApplet
	/// </summary>
    /// 
    public class STMCCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        /// <summary>
        /// The detail-type moniker matches the one used by the create and update inspection
        /// applets.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Popup applet used to choose details; it is declared in
        /// STMCServiceInspectionDetailApplets.cs.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceDetailPopApplet"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// The component is registered as ServiceInspDetail, the same name the detail popup
			// applet uses, so both screens refer to the detail component under one name.
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
    }

    /// <summary>
	/// Summary description for STMCServiceInspTypeObsInfoApplet.
	/// </summary>
    /// 
    public class STMCServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
        /// <summary>
        /// The observation popup named below is declared in STMCServiceInspectionDetailApplets.cs,
        /// next to the detail popup.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceObsDetailPopApplet"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// The names come from the base-class members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
			// rather than from string literals, so they follow whatever the base class defines.
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
    }

    /// <summary>
	/// Summary description for STMCServiceInspTypeObsDetailApplet.
	/// </summary>
    /// 
    public class STMCServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
		/// <summary>
		/// Registers only the single type-observation component, under InspTypeObs.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
    }

    /// <summary>
	/// Summary description for STMCServiceInspTypeObsSevInfoApplet.
	/// </summary>
	/// 
    public class STMCServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        /// <summary>
        /// The severity moniker is the same one the severity search applet in
        /// STMCCreateServiceInspApplet.cs queries.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverity"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// Severities are registered as a collection under ObsSeverity.
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}
    }

    /// <summary>
    /// Summary description for STMCServiceInspCompInfoApplet.
    /// </summary>
    /// 
    public class STMCServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        /// <summary>
        /// The service-types moniker is the inspection-type moniker, which is registered again
        /// below as InspType.
        /// </summary>
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionType"; }
        }
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionType", "InspType");

			return result;
		}
    }
}
