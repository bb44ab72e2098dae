/*
 * Supplies storm service line values to the shared inspection index info applet: the asset type,
 * the index component moniker, and a registration of the index collection under the ID InspIndexes
 * after the base defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection index for Storm Service Line asset type.
    /// </summary>
    public class STSLServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
    {
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormServiceLine; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            // Same moniker as m_MON_SERVINSPTYPENDX in STSLInspectionTypeApplet.
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeIndex"; }
        }

        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            // Registers the collection rather than the single index moniker above; the base result
            // is returned unchanged.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeIndexCollection", "InspIndexes");

            return myResult;
        }
    }
}
