/*
 * Ties the generic inspection lookup to Storm Main. It points at the StormMain lookup control,
 * reports the StormMain asset type, and deletes an inspection only after loading it by key.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Security;
using Welririx.UI.Web;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement;
using Welririx.Property;


namespace Welririx.AssetManagement.Storm
{
    public class STMNLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get { return PagePath + "/StormMain/STMNLookupServiceInsp.ascx"; }
        }

        /// <summary>
        /// Cast to int because the base property is an int; the value comes from the AssetType
        /// enumeration.
        /// </summary>
        protected override int m_AssetType { get { return (int)AssetType.StormMain; } }

        protected override Result DeleteInspection(int InspKey)
        {
            Result res = Result.Success;
            // Builds a fresh component for the current user from the type name and sets its key,
            // then loads it, so Delete acts on the loaded record.
            ISTMNServiceInspection insp = (ISTMNServiceInspection)NewComponent(
                "Welririx.AssetManagement.Storm.STMNServiceInspection", CurrentUser);
            insp.InspectionNumber = InspKey;
            res = insp.LoadByKey();
            // Delete runs only when the load succeeded and found data; when the key matches
            // nothing, or the load fails, the load result is returned and nothing is deleted.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                res = insp.Delete();
            }

            return res;
        }
    }
}
