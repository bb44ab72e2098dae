/*
 * Search popup for storm meter components. A caller may open it with an asset ID. The ID is saved
 * in state, used as a case-insensitive ID filter for the first view, and written into the asset ID
 * search box at initial load; CleanUpStateSettings clears it. Searches filter on the status
 * drop-down, defaulting to Active. Selecting exactly one grid row closes the popup with that row's
 * asset key and ID.
 */
using System;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Search;
using Welririx.Security;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
	public class StormComponentPopupApplet : SearchApplet
	{
         /// <summary>
         /// Used as the CompList alias and as the entity name in the Active filter. Grid and filter
         /// columns carry the same StormMeterComponent prefix.
         /// </summary>
         public const string _ASSET = "StormMeterComponent";

        protected override Result SetDefaultValues()
		{
            Result result = Result.Success;
            // Created before the base defaults and added only when non-null. A null component is
            // left out and does not change the returned result.
            IStormMeterComponent component = NewComponent<IStormMeterComponent>();
            result = base.SetDefaultValues();
            if (component != null)
            {
                this.CompList.Add(component, _ASSET);
            }
            return result;
		}

        protected override void CleanUpStateSettings()
        {
            // Clears the asset ID saved by InitView(string), then lets the base class clean up its
            // own state.
            ClearStateValue("AssetID");
            base.CleanUpStateSettings();
        }


        public override Result InitView()
        {

            // Opens the popup control with no ID filter; the second flag is false here but true in
            // the overload below.
            return base.InitView(true, false, PagePath + "/StormComponent/StormComponentPopup.ascx");

        }

        public Result InitView(string assetID)
        {
            Result result = Result.Success;
            SaveStateValue("AssetID", assetID);  // Save AssetID so we can buildQuery at "InitialLoad"

            // A null or empty ID opens the same control unfiltered. For example, "si-12" adds a
            // StormMeterComponent.ID filter that also matches "SI-12".
            if (!string.IsNullOrEmpty(assetID))
            {
                DBOperativeCollection ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("AssetManagement.Storm",
                                                  "StormMeterComponent.ID",
                                                  ComparisonOperator.EqualsCaseInsensitive,
                                                  assetID));

                result += InitView(true, true, PagePath + "/StormComponent/StormComponentPopup.ascx", ops);
            }
            else
            {
                result += InitView(true, true, PagePath + "/StormComponent/StormComponentPopup.ascx");
            }

            return result;
        }


        #region InitialLoad
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            result += base.InitialLoad();

            // Reads back the ID saved by InitView(string). If the ID is present and the box named
            // SearchEdit_EBAssetID is found, the ID is written into it; a missing box is skipped.
            string assetID = GetStateValue<string>("AssetID");
            if (!string.IsNullOrEmpty(assetID))
            {
                EditBox eb = (EditBox)FindControl("SearchEdit_EBAssetID");
                if (eb != null)
                {
                    eb.Text = assetID;
                }
            }

            return result;
        }
        #endregion InitialLoad


        public override Result PerformSearch()
        {
            Result result = Result.Success;
            DBOperativeCollection ops = new DBOperativeCollection();
            // Starts as Active, so an empty status drop-down gives the same search as choosing
            // Active.
            string status = "Active";
 
            string query_status = GetControlValueContaining<string>("ddbStatus");
            if (!string.IsNullOrEmpty(query_status))
            {
                status = query_status;
            }
            // Only the exact values Active and Expired add a filter; any other status searches
            // without one. Active uses the base expire operative and asserts its result. Expired
            // keeps rows whose expire date is on or before today.
            if (status.CompareTo("Active") == 0)
            {
                AddExpireOperative(ops, "AssetManagement.Storm",
                    _ASSET).Assert();
            }
            else if (status.CompareTo("Expired") == 0)
            {
                ops.Add(new IDOperativeByCommonID("AssetManagement.Storm",
                                                         "StormMeterComponent.ExpireDate",
                                                         ComparisonOperator.LessThanOrEquals,
                                                         ServerApplication.GetDateToday()));

            }

            // The collected operatives, possibly none, go to the base search.
            result = PerformSearch(ops, false);
            return result;
        }



        /// <summary>
        /// Closes the modal only when exactly one row is selected, passing that row's asset key and
        /// ID. A missing grid state, or zero or several selected rows, returns Success without
        /// closing.
        /// </summary>
        public Result Rule_SelectInGrid()
        {
            Result result = Result.Success;
            GridState gState = (GridState)GetControlValueContaining("sGrid");
            if (gState != null)
            {
                if (gState.SelectedRows.Count == 1)
                {
                    // Cells are read by column name, so these names must match the grid's
                    // StormMeterComponent.AssetKey and StormMeterComponent.ID columns.
                    int key = Converter.CastToInt(gState.SelectedRows[0].Cells["StormMeterComponent.AssetKey"].Value);
                    string id = Converter.CastToString(gState.SelectedRows[0].Cells["StormMeterComponent.ID"].Value);

                    result += CloseModalView(true, key, id);
                }
            }
            return result;
        }
	}
}
