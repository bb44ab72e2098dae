/*
 * Registers the basin's service inspection type component under the key "InspType", on top of the
 * generic type detail applet's defaults.
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBServInspTypeDetailApplet.
	/// </summary>
	public class STSBServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result =  base.SetDefaultValues();

            // Runs after the base defaults and regardless of their outcome. The base result is
            // what gets returned.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "InspType");

            return result;
        }
    }
}
