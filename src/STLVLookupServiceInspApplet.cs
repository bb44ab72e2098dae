using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Queries;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVLookupServiceInspApplet.
    /// </summary>
    public class STLVLookupServiceInspApplet : LookupServiceInspApplet
    {
        #region Protected Members
        protected override string PageUrl
        {
            get { return PagePath + "/StormLevee/STLVLookupServiceInsp.ascx"; }
        }

        protected override int m_AssetType
        {
            get { return (int) AssetTypes.STLV; }
        }
        #endregion //Protected Members

        #region overriden
        /// <summary>
        /// Returns the load result without deleting when no inspection exists for the key.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;
            //Need to delete the inspection so that no values are allowed to remain for 
            //bound fields in screens that will be navigated to after the inspection created in the 
            //tblstrmstsi table is deleted
            ISTLVServiceInspection inspection = (ISTLVServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STLVServiceInspection", CurrentUser);
            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();
            // Deletes only when the load succeeded and found a row, so a missing inspection is not
            // treated as an error.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = inspection.Delete();
            }

            return result;
        }
        #endregion
    }
}
