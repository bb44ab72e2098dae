using System;
using Welririx.Core;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This is the page applet that controls the loading
    /// and selecting Service Inspection Detail Type applets
    /// </summary>
    public class STINServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{

        /// <summary>
        /// The applet opened to create a detail. It must name the STIN version so that inlet detail
        /// types are created.
        /// </summary>
        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINCreateServiceTypeDetailApplet"; }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
		}

	}
}
