/*
 * Points the generic service inspection lookup at the storm channel control and asset type. It
 * deletes an inspection by loading it by number and deleting it only when a record was found.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    public class STCHLookupServiceInspApplet : LookupServiceInspApplet
    {
        #region Abstract Methods

        protected override string PageUrl
        {
            get
            {
                return PagePath + "/StormChannel/STCHLookupServiceInsp.ascx";
            }
        }

        protected override int m_AssetType
        {
            get { return (int)AssetType.StormChannel; }
        }

        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;

            // The key is set as InspectionNumber before LoadByKey, so the load looks the record up
            // by that number.
            ISTCHServiceInspection inspection = (ISTCHServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STCHServiceInspection",CurrentUser);
            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();
            // When nothing is found or the load fails, the load result is returned and no delete
            // is attempted.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = inspection.Delete();
            }

            return result;
        }

        #endregion  
    }
}
