/*
 * Adapts the shared service inspection lookup to storm meters. It names the lookup control,
 * reports the storm asset type, and deletes an inspection by number through the storm inspection
 * component.
 */
using Welririx.Core;
using Welririx.Core.Constants;
using Welririx.Core.SiteManager;
using Welririx.Core.Extensions.Security;
using Welririx.Core.Browsing;
using Welririx.Core.Query;
using Welririx.Core.Synchronizer;
using Welririx.Core.Pages;
using Welririx.Core.Persistence;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get { return this.PagePath + "/StormMeter/STMTLookupServiceInsp.ascx"; }
        }

        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMeter; }
        }

        /// <summary>
        /// Creates a fresh storm inspection component for the current user, sets InspKey as its
        /// inspection number, and loads it by that key.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;

            ISTMTServiceInspection serviceInsp = (ISTMTServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STMTServiceInspection", this.CurrentUser);
            serviceInsp.InspectionNumber = InspKey;

            result = serviceInsp.LoadByKey();

            // Deletes only when the load succeeded and found a row. For an unknown key, the load
            // result is returned as is and nothing is deleted.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = serviceInsp.Delete();
            }

            return result;
        }
    }
}
