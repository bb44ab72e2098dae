/*
 * Searches Storm observation severities for one inspection type, optionally narrowed to one
 * observation code. Both conditions go into a single operative list that is passed to
 * PerformSearchAddingWhereOps.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    #region "ServiceObsSeveritySearchApplet"
    public class STMHServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        #region Protected Properties

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverity"; }
        } // m_MONIKER

        protected override string m_BIND
        {
            get { return "STMHServiceInspectionTypeObSeverity"; }
        } // m_BIND

        #endregion // Protected Properties

        #region Protected Methods

        #region PerformSearch
        /// <summary>
        /// Performs the actual search using all defined search conditions.
        /// </summary>
        public override Result PerformSearch()
        {
            Result result = Result.Success;
            DBOperativeCollection OpsColl = new DBOperativeCollection();

            // The inspection-type filter is always applied, using the inherited m_ParentKey.
            OpsColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
                m_ParentKey));
            // The code filter is added only for a non-null code with visible content. A value of "
            // " trims to empty and is skipped, while " AB " passes the test and is passed on
            // untrimmed.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                OpsColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
                    m_ObsCode));
            }
            // Both conditions are combined in one where list. The base PerformSearch is not
            // called.
            result += PerformSearchAddingWhereOps(OpsColl);

            return result;
        }
        #endregion // PerformSearch

        #endregion // Protected Methods
    }
    #endregion // ServiceObsSeveritySearchApplet
}
