/*
 * Holds two inspection-type applets. The info applet supplies an access-group parent key, an
 * access-group path and the inspection-type moniker, and it registers both the single type and its
 * collection. The detail applet registers only the single type. Both applets call the base
 * SetDefaultValues before adding to CompList, and both use the ID InspType for the same moniker.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNServiceInspTypeInfoApplet.
    /// </summary>
    public class STMNServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// The fixed key here and the slash-terminated path below are handed to the base class
        /// exactly as written; neither value is computed in this class.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            get { return 3951; }
        }

        protected override String m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Main/Inspections/"; }
        }

        protected override String m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionType"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeCollection", "InspTypes");

            return result;
        }
    }

    /// <summary>
    /// Summary description for STMNServInspTypeDetailApplet.
    /// </summary>
    public class STMNServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "InspType");

            return result;
        }
    }
}
