/*
 * Searches storm observation severities for one inspection type, optionally narrowed to one
 * observation code, and passes the conditions to the inherited search.
 */
using System;
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    public class STMTServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity"; }
        }

        protected override string m_BIND
        {
            get { return "STMTServiceInspectionTypeObSeverity"; }
        }

        public override Result PerformSearch()
        {
            Result result = Result.Success;

            DBOperativeCollection conditions = new DBOperativeCollection();

            // Reaches the inspection type through the severity's ObservationDefinitionKey, so only
            // severities of observations under m_ParentKey match.
            conditions.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMTServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", this.m_ParentKey));

            // The code filter is skipped when m_ObsCode is null, empty or whitespace. For example,
            // "  " trims to "" and adds nothing, while " A1 " adds a condition that uses the
            // untrimmed value.
            if (this.m_ObsCode != null && this.m_ObsCode.Trim() != "")
            {
                conditions.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMTServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", this.m_ObsCode));
            }

            result += base.PerformSearchAddingWhereOps(conditions);

            return result;
        }
    }
}
