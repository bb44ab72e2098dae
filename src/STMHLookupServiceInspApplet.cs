using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHLookupServiceInspApplet.
	/// </summary>
    public class STMHLookupServiceInspApplet : LookupServiceInspApplet
	{
        #region Protected Methods

        /// <summary>
        /// Specifies the UserControl (.ascx) path that will be used to display the information about the component.
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                // User control that shows the lookup search and its result grid.
                return PagePath + "/StormManhole/STMHLookupServiceInsp.ascx";
            }
        }

        protected override int m_AssetType
        {
            get
            {
                // Limits the lookup to storm manhole inspections.
                return (int)Constants.ASSETTYPE.StormManhole;
            } // m_AssetType
        }

        /// <summary>
        /// Deletes one inspection by its key and returns the result of the load or the delete.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            // Success is only the starting value; it is replaced by the load result below.
            Result RES = Result.Success;

            //Create an instance of STMHServiceInspection
            ISTMHServiceInspection oServiceInsp = (ISTMHServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STMHServiceInspection", CurrentUser);

            //Load the inspection to be deleted using the inspection key
            oServiceInsp.InspectionNumber = InspKey;
            // The key is put in InspectionNumber before LoadByKey, so the component loads that
            // record.
            RES = oServiceInsp.LoadByKey();

            // The delete runs only when the load succeeded and found a row; with no row, the load
            // result is returned unchanged.
            if (RES.IsSuccess && !RES.IsNoDataFound)
            {
                //Delete the inspection
                RES = oServiceInsp.Delete();
            }

            // On the delete path this is the delete result, otherwise the load result.
            return RES;
        }
		#endregion	
	}
}
