/*
 * Configures the generic inspection type info applet for storm storage basins. A fixed parent
 * access group key and an access group path tell the base where basin inspection types sit in the
 * access groups. SetDefaultValues registers both a single inspection type and its collection.
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBServiceInspTypeInfoApplet.
	/// </summary>
    public class STSBServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        //Used to store the security key for a specific asset type's service inspection type sub group
        protected override int m_InspTypeParentAccessGroupKey
        {
            // A fixed key returned to the base alongside the path in m_InspTypeAccessGroupPath.
            get { return 3980; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            // The path ends with a slash.
            get { return "Asset Management/Storm/Storage Basin/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionType"; }
        }

        #region Default methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The single type and the collection get different keys, "InspType" and "InspTypes",
            // so each can be fetched on its own from CompList.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeCollection", "InspTypes");

            return result;
        }

        #endregion
    }
}
