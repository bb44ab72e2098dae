/*
 * Storm inlet popup for service inspection details. It names the inlet detail moniker, the detail
 * page select applet and the detail create applet for the base popup. It then adds the inlet
 * detail component after the base defaults.
 */
using System.Web;
using System.Web.SessionState;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BizProcess;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Core;
using Welririx.UI.Phase2.AssetInspection;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Applets;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
        override protected string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionDetail"; }
        }
        /// <summary>
        /// Both applet names point to storm inlet classes in this namespace.
        /// STINServiceObsDetailPopApplet names the same two.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINCreateServiceTypeDetailApplet"; }
        }
        /// <summary>
        /// Sets default values.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
		{   
			// Base defaults first, so the component below is added after whatever the base class
			// adds.
			Result result = base.SetDefaultValues();
            // Add STINServiceInspectionDetail so it is available in the pop up
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionDetail", "ServiceInspDetail");

			return (result);
		}
	}
}
