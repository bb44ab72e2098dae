/*
 * Searches Storm inspection-type observations and limits the results to those of a single
 * inspection type, taken from the inherited parent key.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    #region "ServiceObsSearchApplet"
    public class STMHServiceObsSearchApplet : AssetObsSearchApplet
    {
        #region Protected Properties

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation"; }
        } // m_MONIKER

        protected override string m_BIND
        {
            get { return "STMHServiceInspectionTypeObservation"; }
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

            // The filter is added unconditionally, so each search matches only rows whose
            // InspectionType path equals m_ParentKey.
            OpsColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMHServiceInspectionTypeObservation.InspectionType.InspectionType",
                m_ParentKey));
            // Runs the search with the collected where operatives. The base PerformSearch is not
            // called here, so only this path runs.
            result += PerformSearchAddingWhereOps(OpsColl);

            return result;
        } // PerformSearch
        #endregion // PerformSearch

        #endregion // Protected Methods
    }
    #endregion // ServiceObsSearchApplet
}
