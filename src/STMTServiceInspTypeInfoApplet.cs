using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;
using Welririx.Core.DBHelper;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Data;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Info applet for storm meter inspection types, tying them to the storm meter inspections
    /// access group.
    /// </summary>
    public class STMTServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        ///     Access Group Key of the Inspection's Parent Entity.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            // Access group key of the parent entity; it is expected to correspond to the path
            // below, so change both together.
            get { return 3958; }
        }

        /// <summary>
        ///     This is the Path of the Inspection's Parent Entity
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            // Access group path; the trailing slash is part of the value, and the same string is
            // repeated in the create and update applets.
            get { return "Asset Management/Storm/Meter/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionType"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // Adds the single type and its collection under the names InspType and InspTypes after
            // the base defaults.
            Result result =  base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeCollection", "InspTypes");
            return result;
        }
    }
}
