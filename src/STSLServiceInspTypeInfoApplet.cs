/*
 * Supplies storm service line values to the shared inspection type info applet: the parent access
 * group key, the access group path and the inspection type moniker. After the base defaults, it
 * registers the single inspection type under InspType and the type collection under InspTypes.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Controls.Pagelets;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type object for the Storm Service Line Asset Type.
    /// </summary>
    public class STSLServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
    {
        protected override int m_InspTypeParentAccessGroupKey
        {
            // The key comes from this applet's member of the EAssetParentAccessGroup enum, cast to
            // int.
            get { return (int)EAssetParentAccessGroup.STSLInspTypeInfoApplet; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            // A slash-separated path that keeps a trailing slash.
            get { return "Asset Management/Storm/Service Line/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionType"; }
        }

        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "InspType");
            // The single type and its collection are both registered, under different IDs.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeCollection", "InspTypes");

            return myResult;
        }

    }
}
