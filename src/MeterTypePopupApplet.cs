/*
 * Popup search applet for picking a storm meter type from a grid. A caller opens it through
 * InitView, which stores a meter type code in the session under a per-instance key that
 * CleanUpStateSettings later removes. InitialLoad enables add, edit and delete on the grid, takes
 * their access IDs from the CodeDefAccess configuration, and routes row adds and changes to
 * OnMeterTypeAdd and OnMeterTypeChange. Those methods open StormMeterTypeApplet as a child. When
 * it closes with a value, OnMeterTypePopupClosed reruns the search. PerformSearch builds the
 * filters from the screen fields before handing them to the base search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Implements the MeterTypePopupApplet Applet.
    /// </summary>
    public class MeterTypePopupApplet : Welririx.Search.SearchApplet
    {
        #region General
        /// <summary>
        /// The key is prefixed with VContext.InstanceId, so two open instances in one session do
        /// not overwrite each other's stored code.
        /// </summary>
        protected string SessionMeterTypeCode
        {
            get { return VContext.InstanceId + "_METERTYPECODE"; }
        }
        #endregion

        public MeterTypePopupApplet()
        {
        }

        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            // Both the session and the key are checked, because cleanup can run when there is no
            // session or when InitView(bool, string) never stored a code.
            if (VContext.Session != null && VContext.Session[SessionMeterTypeCode] != null)
            {
                VContext.Session.Remove(SessionMeterTypeCode);
            }
        }

        /// <summary> Stores the meter type code in the session and initializes the view.</summary>
        public Result InitView(bool p_IsModal, string p_MeterTypeCode)
        {
            Result l_result = Result.Success;

            // The code is stored before delegating to InitView(bool), so it is already set when
            // the base view setup runs. The parameters (bool, string) have the same shape as the {
            // true, code } array that LookupStormMeter.OnMeterTypePopup passes to CallChildApplet.
            VContext.Session[SessionMeterTypeCode] = p_MeterTypeCode;

            l_result += InitView(p_IsModal);

            return l_result;
        }

        public Result InitView(bool p_IsModal)
        {
            Result l_result = Result.Success;

            l_result += base.InitView(p_IsModal, true);

            return l_result;
        }

        protected override Result InitialLoad()
        {
            Result l_res = Result.Success;

            l_res += base.InitialLoad();

            // If no control named sGrid is found, all grid settings are skipped and the base load
            // result is returned unchanged.
            Grid l_Grid = (Grid)FindControl("sGrid");
            if (l_Grid != null)
            {
                l_Grid.CanAdd = true;
                l_Grid.CanDelete = true;
                l_Grid.CanEdit = true;

                String l_sCompClass = "AssetManagement.Storm";
                String l_sCompName = "StormMeterType";
                // The add, edit and delete access IDs are looked up by the same class and
                // component names that PerformSearch uses. The grid's permissions therefore follow
                // the CodeDefAccess configuration.
                Welririx.Core.ConfigurationNew.Derived.CodeDefAccess.CodeDefAccessConfig l_CodeDefAccessConfig = (Welririx.Core.ConfigurationNew.Derived.CodeDefAccess.CodeDefAccessConfig)ServerApplication.ConfigContext.GetConfig("CodeDefAccess");

                l_Grid.AddAccessID = l_CodeDefAccessConfig.GetAddAccessId(l_sCompClass, l_sCompName);
                l_Grid.EditAccessID = l_CodeDefAccessConfig.GetEditAccessId(l_sCompClass, l_sCompName);
                l_Grid.DeleteAccessID = l_CodeDefAccessConfig.GetDeleteAccessId(l_sCompClass, l_sCompName);

                // With inline editing off, adds and changes go through the rule IDs below. These
                // name OnMeterTypeAdd and OnMeterTypeChange in this class, which open a child
                // editor instead of editing in the grid.
                l_Grid.InlineEdit = false;

                l_Grid.OnDoubleClickRuleId = "SelectRecord";
                l_Grid.OnRowAddRuleId = "OnMeterTypeAdd";
                l_Grid.OnRowChangeRuleId = "OnMeterTypeChange";
                l_Grid.KeyColumn = "PrimaryColumn";
            }

            return l_res;
        }

        protected override Result PerformSearch(DBOperativeCollection p_WhereClauses, bool p_IsSubstitute)
        {
            Result l_res = Result.Success;
            string l_sDDConnName = "AssetManagement.Storm";
            string l_sDDName = "StormMeterType";

            string l_sMeterTypeCode = VContext.Session[SessionMeterTypeCode].CastToString();


            // A null collection is replaced so the filters below have something to add to. A
            // leading clause whose value is an empty string is dropped, so a blank box does not
            // become a criterion. A leading clause with a null value is kept.
            if (p_WhereClauses == null)
            {
                p_WhereClauses = new DBOperativeCollection();
            }
            else if (p_WhereClauses.Count > 0 && p_WhereClauses[0].Value != null && p_WhereClauses[0].Value.CastToString().Length <= 0)
            {
                p_WhereClauses.RemoveAt(0);
            }
            if (p_WhereClauses != null)
            {

                string l_sEffectiveOnly = GetDecoratedName("cbEffectiveOnly");
                // If the cbEffectiveOnly name does not resolve, the date filter is applied by
                // default. Otherwise the checkbox value decides whether it is applied.
                if (l_sEffectiveOnly == null || (bool)GetControlValue(l_sEffectiveOnly))
                {
                    DBOperativeCollection l_collEffectiveClause = new DBOperativeCollection();
                    // Each pair of comparisons becomes a nested group appended to the where
                    // clauses. The upper bounds differ: EffectiveDate uses L_E today, so a type
                    // starting today is included, while ExpireDate uses G today, so a type
                    // expiring today is excluded.
                    l_collEffectiveClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".EffectiveDate", ComparisonOperator.G_E, "null"));
                    l_collEffectiveClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".EffectiveDate", ComparisonOperator.L_E, ServerApplication.GetDateToday()));
                    p_WhereClauses.Add(new IDOpNestCollection(l_collEffectiveClause, Concatinator.OR_With_Next, Concatinator.AND_With_Next));

                    DBOperativeCollection l_collExpireClause = new DBOperativeCollection();
                    l_collExpireClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".ExpireDate", ComparisonOperator.G_E, "null"));
                    l_collExpireClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".ExpireDate", ComparisonOperator.G, ServerApplication.GetDateToday()));
                    p_WhereClauses.Add(new IDOpNestCollection(l_collExpireClause, Concatinator.OR_With_Next, Concatinator.AND_With_Next));
                }

                // Code and description filters use BEGINS, so typing AB matches AB1 and ABX but
                // not XAB. An empty box adds no clause.
                string l_sMeterCode = GetDecoratedName("ebMeterCode");
                if (l_sMeterCode != null)
                {
                    string l_sMeterTypeDecor = GetControlValue(l_sMeterCode).CastToString();
                    if (l_sMeterTypeDecor.Length > 0)
                    {
                        DBOperativeCollection l_collCodeClause = new DBOperativeCollection();

                        l_collCodeClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".Code", ComparisonOperator.BEGINS, l_sMeterTypeDecor));
                        p_WhereClauses.Add(new IDOpNestCollection(l_collCodeClause, Concatinator.OR_With_Next, Concatinator.AND_With_Next));
                    }
                }

                string l_sDescription = GetDecoratedName("ebDescription");
                if (l_sDescription != null)
                {
                    string l_sDescr = GetControlValue(l_sDescription).CastToString();
                    if (l_sDescr.Length > 0)
                    {
                        DBOperativeCollection l_collDescrClause = new DBOperativeCollection();

                        l_collDescrClause.Add(new IDOperativeByCommonID(l_sDDConnName, l_sDDName + ".Description", ComparisonOperator.BEGINS, l_sDescr));
                        p_WhereClauses.Add(new IDOpNestCollection(l_collDescrClause, Concatinator.OR_With_Next, Concatinator.AND_With_Next));
                    }
                }

                // The base search runs only after every filter has been appended, so all of them
                // apply to the same query.
                l_res += base.PerformSearch(p_WhereClauses, p_IsSubstitute);
            }

            return l_res;
        }



        public Result OnMeterTypeAdd()
        {
            Result l_res = Result.Success;
            // An empty key opens the child editor for a new type, while OnMeterTypeChange passes
            // the grid row's key to edit that row. Both share OnMeterTypePopupClosed as the return
            // callback.
            l_res += CallChildApplet("Welririx.AssetManagement.Storm.StormMeterTypeApplet", new EventDelegate(OnMeterTypePopupClosed), "");

            return l_res;
        }

        public Result OnMeterTypeChange(string p_Key)
        {
            Result l_res = Result.Success;
            l_res += CallChildApplet("Welririx.AssetManagement.Storm.StormMeterTypeApplet", new EventDelegate(OnMeterTypePopupClosed), p_Key);

            return l_res;
        }

        public Result OnMeterTypePopupClosed(params object[] p_Values)
        {
            Result l_res = Result.Success;

            // The grid is refreshed only when the child returns at least one value; closing with
            // none leaves the current results. The search result is assigned to l_res, replacing
            // it rather than adding to it.
            if (p_Values.Length > 0)
            {
                l_res = PerformSearch();
            }
            return l_res;

        }

        private Result DisplayMessage(string p_sMsgID, CmdShowMessageBox.MessageBoxType p_msgType)
        {
            Result l_res = Result.Success;

            string l_sMsg = NullDefault.StringDefault;
            if (ServerApplication.Strings != null)
            {
                l_res += ServerApplication.Strings.LoadLocalString(ref l_sMsg, this, p_sMsgID);
            }
            if (l_res.IsSuccess && l_sMsg != null && l_sMsg.Length > 0)
            {
                l_res += this.OpenMessageBox(l_sMsg, p_msgType);
            }
            return l_res;
        }

        /// <summary>
        /// Applet Result Codes.  Always ensure that 0 is the NULLComponent which is used to catch bad return values.
        /// </summary>
        public struct ResultCodesApplet
        {
            public const long NULLComponent = 0;
        }
    }
}
