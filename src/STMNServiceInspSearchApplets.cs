/*
 * Holds four Storm Main search applets, each naming the Storm type it searches and its binding
 * name. The observation and severity searches build a collection of where-clauses and pass it to
 * PerformSearchAddingWhereOps, so results are limited to the inspection type given by m_ParentKey.
 * The severity search adds a second filter on observation code when one is set. The position
 * search adds no filter and only forwards to the base search.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Storm;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Storm
{
    public class STMNCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMNComponentType"; }
        }

        /// <summary>
        /// m_BIND is the type name without its namespace, the same prefix that starts the dotted
        /// field paths in the filters below.
        /// </summary>
        protected override string m_BIND
        {
            get { return "STMNComponentType"; }
        }

        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Storm.STMNLinkComponent"; }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeComp"; }
        }

        /// <summary>
        /// A dotted path into the component type, unlike the bare names returned by the other
        /// overrides.
        /// </summary>
        protected override string m_COMPTYPE {
            get { return "ComponentType.Code"; } 
        }
    }
    
    public class STMNServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation"; }
        }

        protected override string m_BIND
        {
            get { return "STMNServiceInspectionTypeObservation"; }
        }
        public override Result PerformSearch()
        {
            Result res = Result.Success; 
            DBOperativeCollection whereOps = new DBOperativeCollection();
            // Filters on the inspection type reached through the observation's InspectionType
            // link, compared with m_ParentKey; the first argument names the Storm module.
            whereOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            // Adds the base result to the initial Success with +=, so the returned value carries
            // whatever the base search reports.
            res += base.PerformSearchAddingWhereOps(whereOps); 
            return res; 
            
        }
    }


    public class STMNInspObsPosSearchApplet : Welririx.AssetManagement.AssetInspObsPosSearchApplet
    {
        protected override string  m_MONIKER
        {
 	        get { return "Welririx.AssetManagement.Storm.STMNInspectionObservationPosition"; }
        }

        protected override string m_BIND
        {
            get { return "STMNInspectionObservationPosition"; } 
        }

        /// <summary>
        /// Adds nothing to the base search, so positions are not narrowed by parent key here.
        /// </summary>
        public override Result PerformSearch()
        {
            Result res = Result.Success;
            res += base.PerformSearch(); 
            return res; 
        }
    }

    public class STMNServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity"; }
        }

        protected override string m_BIND
        {
            get { return "STMNServiceInspectionTypeObSeverity"; }
        }

        public override Result PerformSearch()
        {
            Result res = Result.Success;
            DBOperativeCollection whereOps = new DBOperativeCollection();
            // Walks from the severity to its observation definition and then to the inspection
            // type, one step longer than the path in the observation search.
            whereOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // Skips the code filter when m_ObsCode is null, empty or only whitespace; for example
            // " " trims to "" and leaves only the inspection-type filter, while "A1" adds both
            // filters.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                whereOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            res += base.PerformSearchAddingWhereOps(whereOps);
            return res;

        }
    }
}
