/*
 * Searches storm channel observation severities for one inspection type, optionally narrowed to
 * one observation code. PerformSearch builds one or two filters and passes them to the base
 * search.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security.Authorisation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Shared;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        #region Properties

        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "STCHServiceInspectionTypeObSeverity";
            }
        }

        #endregion

        #region Methods
        public override Result PerformSearch()
        {
            Result myResult = Result.Success;

            DBOperativeCollection operatives = new DBOperativeCollection();

            // This filter is always added. It follows each severity to its observation definition,
            // then to that definition's inspection type, which must equal m_ParentKey.
            operatives.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STCHServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // The code filter is added only for a non-blank code. For example, null, "" or "  "
            // (which trims to "") return every severity of the inspection type, while "A1" adds a
            // second filter.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                operatives.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STCHServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            myResult += PerformSearchAddingWhereOps(operatives);

            return myResult;
        }

        #endregion
    }
}
