/*
 * Adapts the generic service detail page selection to storm channels by naming the inspection
 * detail moniker and its binding name. The two strings refer to the same record type, one fully
 * qualified and one short.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        #region Properties
        protected override string m_MONIKER
        {
            get 
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionDetail";
            }
        }
        protected override string m_BIND
        {
            get 
            {
                return "STCHServiceInspectionDetail";
            }
        }
        #endregion
    }
}
