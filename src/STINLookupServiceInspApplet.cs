/*
 * Storm inlet service inspection lookup. It points the base lookup at the inlet lookup control and
 * asset type, and deletes an inspection through the inlet inspection component.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get { return PagePath + "/StormInlet/STINLookupServiceInsp.ascx"; }
        }
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormInlet; }
        }

        /// <summary>
        /// Overridden to use the correct component for the asset type.
        /// </summary>
        /// <param name="InspKey"></param> 
        /// <returns></returns>
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;
            // Created by moniker for the current user, then cast to ISTINServiceInspection to
            // reach InspectionNumber.
            ISTINServiceInspection inspection = (ISTINServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STINServiceInspection", CurrentUser);

            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();
            // Delete runs only when the load succeeded and found a row. For example, a key with no
            // record returns the load result with IsNoDataFound set, and nothing is deleted.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = inspection.Delete();
            }
            return (result);
        }
    }
}
