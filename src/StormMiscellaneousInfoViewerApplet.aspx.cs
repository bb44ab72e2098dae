/*
 * Info viewer applet for one storm miscellaneous asset. SetDefaultValues registers an asset
 * component under "StormMiscellaneous", and InitView loads that component by the given key and
 * opens the viewer page. InitialLoad fills the location tab and passes the asset key and type to
 * the base class, while the string overload fills the unit dropdowns. DefaultUpdateRule blocks
 * saving a duplicate unit ID, and each Rule_swp method fills one tab with its own viewer control.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.ArchiveXML;
using Welririx.AssetManagement.Structures;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormMiscellaneousInfoViewerApplet.
	/// </summary>
    public class StormMiscellaneousInfoViewerApplet : AssetInfoViewerApplet
    {
        private const string m_ASSET = "StormMiscellaneous";

        /// <summary>
        /// These give AssetInfoViewerApplet the applet monikers for creating a service inspection
        /// or an asset, and the viewer page path; InitView opens that same path, written out
        /// literally.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMSCreateServiceInspApplet"; }
        }
        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Storm.StormMiscellaneousApplet"; }
        }
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/StormMiscellaneous/StormMiscellaneousInfoViewer.aspx"; }
        }

        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            try
            {
                res = base.SetDefaultValues();
                
                // Unlike in the create applet, the component is built with the current user and
                // added even when the base defaults fail; an exception opens an error box and
                // returns whatever res holds at that point.
                CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return res;
        }

        public override Result InitView(object objKey)
        {
            Result res = Result.Success;

            try
            {
                InitInfoViewer(objKey, m_ASSET);

                int ikey = Converter.CastToInt(objKey);

                IStormMiscellaneous obj = (IStormMiscellaneous)CompList.GetByID(m_ASSET);
                obj.AssetKey = ikey;
                res = obj.LoadByKey();

                // The viewer window opens only if the record loads; otherwise a fixed English
                // message is shown and res carries the failed load result.
                if (res.IsSuccess)
                {
                    res = OpenWindow(PagePath + "/StormMiscellaneous/StormMiscellaneousInfoViewer.aspx", Width, Height); 
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Storm Miscellaneous.");
                }         
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return res;
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            Welririx.UI.Web.Controls.TabPane Viewer;

            #region Locate SWP Location TabPane Control

            Viewer = (Welririx.UI.Web.Controls.TabPane)FindControl("TPViewer");

            if (Viewer != null)
            {
                foreach (Welririx.UI.Web.Controls.TabPage ctrl in Viewer.Controls)
                {
                    // Every tab page is stamped with this applet's instance ID, but only the tab
                    // whose Method is Rule_swpLocation gets its content loaded here, and that
                    // result replaces res rather than adding to it.
                    ctrl.AppletId = VContext.InstanceId;

                    string method = ctrl.Method;

                    switch (method)
                    {
                        case "Rule_swpLocation":
                            res = ctrl.LoadContent(PagePath + "/StormMiscellaneous/STMSViewer_Location.ascx");
                            break;
                    }
                }
            }

            #endregion

            // Without a registered component, the base InitialLoad is skipped and only the tab
            // result is returned.
            IStormMiscellaneous obj = (IStormMiscellaneous)CompList.GetByID(m_ASSET);

            if (obj != null)
            {
                res += InitialLoad(obj.AssetKey, (int)AssetType.StormMiscellaneous);
            }

            return res;
        }

        protected override Result InitialLoad(string id)
        {
            Result res = Result.Success;
            
            // Same unit lists as the create applet, WEIGHT for weight and LENGTH for the other
            // six, followed by the base load for this ID.
            res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
            
            res += base.InitialLoad(id);

            return res;
        }

        public override Result DefaultUpdateRule()
        {
            Result res = Result.Success;

            IStormMiscellaneous obj = (IStormMiscellaneous)CompList.GetByID(m_ASSET);

            if (obj != null)
            {
                // A duplicate ID sets a validation message on EBUnitID and skips the base update.
                // With no component, nothing is checked or saved and Success is returned.
                if (IsDuplicateID(obj))
                {
                    res = Result.Success;
                    string sMessage = "IDExists";
                    res += LoadLocalString(ref sMessage, "IDExists");
                    SetValidationMessage("EBUnitID", sMessage);
                }
                else if (res.IsSuccess)
                {
                    res = base.DefaultUpdateRule();
                }
            }

            return res;
        }

        public Result Rule_swpLocation(params object[] keys)
        {
            Result res = Result.Success;

            // keys[0] is cast to string and passed as the target along with the source ID. An
            // empty keys array throws IndexOutOfRangeException, and a non-string first key throws
            // InvalidCastException.
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_Location.ascx");

            return res;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_Structural.ascx");

            return res;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_Associated.ascx");

            // Safety messages load after the tab is filled, and their result is added to the fill
            // result.
            res += LoadSafetyMessageCollection();

            return res;
        }

        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_NamePlate.ascx");

            return res;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result res = Result.Success;

            // The attachment and comment tabs follow the same FillTab pattern, each with its own
            // control path.
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_Attachment.ascx");

            return res;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMiscellaneous/STMSViewer_Comments.ascx");

            return res;
        }

    }
}
