using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type detail for the Storm Service Line Asset Type.
    /// </summary>
    public class STSLServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
    {
        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSLCreateServiceTypeDetailApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            // The detail collection is stored under DetailLinks for the base page applet.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeDetailCollection", "DetailLinks");

            return myResult;
        }

    }
}
