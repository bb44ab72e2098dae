/*
 * Points the generic inspection-index info applet at the StormMain asset type and its index
 * component moniker. After the base defaults are set, it registers the index collection under the
 * ID InspIndexes.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNServiceInspIndexInfoApplet.
    /// </summary>
    public class STMNServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {

        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMain; }
        }

        protected override String m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeIndex"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // This is the collection moniker, which differs from the single-index moniker returned
            // by m_MON_SERVINSPNDX.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }
    }
}
