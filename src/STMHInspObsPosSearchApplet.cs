/*
 * Gives the shared observation-position search applet the storm manhole type name and bind name.
 * PerformSearch adds no filters of its own: it starts from Result.Success and combines it with the
 * base search result.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    #region "InspObsPosSearchApplet"
    public class STMHInspObsPosSearchApplet : AssetInspObsPosSearchApplet
    {
        #region Protected Properties

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMHInspectionObservationPosition"; }
        } // m_MONIKER

        protected override string m_BIND
        {
            get { return "STMHInspectionObservationPosition"; }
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

            // No where conditions are added here, unlike STMHServiceObsSearchApplet, which filters
            // on the parent key.
            result += base.PerformSearch();

            return result;
        } // PerformSearch
        #endregion // PerformSearch

        #endregion // Protected Methods
    }
    #endregion // InspObsPosSearchApplet
}
