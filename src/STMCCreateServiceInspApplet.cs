using System;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STMCCreateServiceInspApplet.
	/// </summary>
	public class STMCCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
        /// <summary>
        /// Page name define for the Swap processing
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            // Full page path used by swap processing; m_PAGE_CREATESERVINSPNAME below must stay
            // equal to the file name at the end of this path.
            get { return PagePath + "/StormComponent/STMCCreateServiceInspection.aspx"; }
        }
        /// <summary>
        /// Page name define for the Swap Processing
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STMCCreateServiceInspection.aspx"; }
        }
        /// <summary>
        /// Contains asset name
        /// </summary>
        protected override string m_ASSETNAME
        {
            // Asset display name; m_ASSETTYPE below is its lowercase key form.
            get { return "Storm Meter Component"; }
        }
        protected override string m_ASSETTYPE
        {
            get { return "stormmetercomponent"; }
        }
        /// <summary>
        /// Must match the access group path in STMCServiceInspTypeInfoApplet and
        /// STMCUpdateServiceInspApplet.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Meter Component/Inspections/"; }
        }

        /// <summary>
        /// Service Type moniker
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionType"; }
        }
        /// <summary>
        /// Service Type Detail moniker
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeDetail"; }
        }
        /// <summary>
        /// Serv Insp moniker
        /// </summary>
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspection"; }
        }
        /// <summary>
        /// IndexHistory moniker
        /// </summary>
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMCIndexHistory"; }
        }
        /// <summary>
        /// Service definition for Serv Insp TypeIndex
        /// </summary>
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// Service definition for Serv Insp TypeObservation
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation"; }
        }
        /// <summary>
        /// Service definition for Serv Insp TypeObSeverity
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverity"; }
        }
        /// <summary>
        /// Service definition for Serv Insp Observation
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionObservation"; }
        }
        /// <summary>
        /// Service definition for Serv Insp SampleUnit
        /// </summary>
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMCInspectionSampleUnit"; }
        }
        /// <summary>
        /// Service Applet definitions for the InfoViewer.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            // After a create, the info viewer opens the update applet for the new inspection.
            get { return "Welririx.AssetManagement.Storm.STMCUpdateServiceInspApplet"; }
        }
        /// <summary>
        /// Applet Definitions for InfoButton
        /// </summary>
        protected override string m_APP_INFOBUTTON
        {
            // The info button opens the instructions stored on the inspection type.
            get { return "Welririx.AssetManagement.Storm.STMCOpenInstructionApplet"; }
        }
        /// <summary>
        /// Service Applet definitions for Serv Insp Obs
        /// Severity Select Applet.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceObsSeveritySearchApplet"; }
        }
        /// <summary>
        /// Service Applet definitions for Serv Insp Obs
        /// Observation Select Applet.
        /// </summary>
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceObsSearchApplet"; }
        }
        /// <summary>
        /// Service Applet definitions for Common Comp Codes
        /// Select Applet.
        /// </summary>
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCCompTypeSearchApplet"; }
        }

        /// <summary>
        /// Addes components to hash table in AssetApplet.cs
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first so that CompList exists before the Storm entries are
            // added.
            Result result = base.SetDefaultValues();

            // These binding names must match the ones the update applet registers, because the
            // same page controls bind to them.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCIndexHistoryCollection", "IndexHistories"); 
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionType", "ServiceInspType"); 
            // The observation collection and the single observation both use the inspection
            // observation moniker.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionObservationCollection", "ServiceInspObservations"); 
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionObservation", "ServiceInspObservation"); 

            return result;
        }
    }

    /// <summary>
    /// Summary description for STMCLookupServiceInspApplet
    /// </summary>
    public class STMCLookupServiceInspApplet : LookupServiceInspApplet
    {
        /// <summary>
        /// Page URL of the lookup user control, relative to PagePath.
        /// </summary>
        protected override string PageUrl
        {
            get { return PagePath + "/StormComponent/STMCLookupServiceInsp.ascx"; }
        }

        /// <summary>
        /// Asset type 117 is the same as in the type and index applets.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMeterComponent; }
        }

        /// <summary>
        /// Delete the Inspection from the DB
        /// </summary>
        /// <param name="InspKey"></param>
        /// <returns></returns>
        protected override Result DeleteInspection(int InspKey)
        {
            // An inspection that does not exist still returns success, with no data found, and
            // nothing is deleted.
            Result result = Result.Success;

            ISTMCServiceInspection stmcserviceinsp = (ISTMCServiceInspection)this.NewComponent("Welririx.AssetManagement.Storm.STMCServiceInspection", this.CurrentUser);
            // The inspection number is set as the key before LoadByKey, so the component loads
            // that record.
            stmcserviceinsp.InspectionNumber = InspKey;
            result = stmcserviceinsp.LoadByKey();
            // Delete runs only when the load succeeded and found a row; otherwise the load result
            // is returned as is.
            if (result.IsSuccess == true && result.IsNoDataFound == false)
            {
                result = stmcserviceinsp.Delete();
            }
            return result;
        }
    }

	/// <summary>
	/// Summary description for STMCCompTypeSearchApplet.
	/// </summary>
	///
	public class STMCCompTypeSearchApplet : AssetCompTypeSearchApplet
	{

		protected override string m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Storm.STMCComponentType"; }
		}

		protected override string m_BIND
		{
			get{ return "STMCComponentType"; }
		}

		protected override string m_MON_ASSETLINK
		{
			get{ return "Welririx.AssetManagement.Storm.STMCLinkComponent"; }
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get{ return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeComp"; }
		}

		/// <summary>
		/// Property path of the component type code used by the search.
		/// </summary>
		protected override string m_COMPTYPE
		{
			get{ return "ComponentType.Code"; }
		}
	}

    public class STMCServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation"; }
        }

        protected override string m_BIND
        {
            get { return "STMCServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Method to perform search
        /// </summary>
        /// <returns></returns>
        public override Result PerformSearch()
        {
            // The search is always limited to observations of the parent inspection type in
            // m_ParentKey.
            Result result = Result.Success;

            DBOperativeCollection operativeCol = new DBOperativeCollection();
            operativeCol.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMCServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // Adding to result keeps any failure from the base search.
            result += base.PerformSearchAddingWhereOps(operativeCol);
            return result;
        }
    }

    public class STMCServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverity"; }
        }

        protected override string m_BIND
        {
            get { return "STMCServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// Method to perform search
        /// </summary>
        /// <returns></returns>
        public override Result PerformSearch()
        {
            // The search is always limited to severities of the parent inspection type.
            Result result = Result.Success;

            DBOperativeCollection operativeCol = new DBOperativeCollection();
            operativeCol.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMCServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", this.m_ParentKey));
            // The observation code filter is added only when m_ObsCode holds non-blank text; null
            // or whitespace searches across all observations of the type.
            if (this.m_ObsCode != null && this.m_ObsCode.Trim() != "")
            {
                operativeCol.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMCServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", this.m_ObsCode));
            }
            result += base.PerformSearchAddingWhereOps(operativeCol);
            return result;
        }
    }
}
