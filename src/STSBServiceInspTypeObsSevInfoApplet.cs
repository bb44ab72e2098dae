/*
 * Supplies the basin severity moniker to the generic observation severity info applet and
 * registers the basin severity collection under "ObsSeverity".
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.Core.Collections;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;
using Welririx.AssetManagementModel;

namespace Welririx.AssetManagement.Storm
{
	///<summary>
	/// Summary description for STSBServiceInspTypeObsSevInfoApplet.
	///</summary>
    public class STSBServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity"; }
        }


        #region default methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection type is registered here, while m_MON_SERVINSPTYPEOBSEV names the
            // single severity class. The base result is returned unchanged.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return result;
        }
        #endregion
    }
}
