/*
 * Drives the storm service line info viewer. SetDefaultValues puts a storm service line component
 * in the component list under a fixed key. InitView loads that component by the asset key it is
 * given and opens the viewer page. InitialLoad stamps each tab in the TPViewer pane with this
 * applet's instance ID, preloads the location and structural tabs, and calls the base load with
 * the asset key. DefaultUpdateRule stops the save when the unit ID is a duplicate, and each Rule_
 * method fills one tab from a control path.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Query;
using Welririx.AssetManagement;
using Welririx.Application;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Welririx.AssetManagement.Storm.StormServiceLineInfoViewerApplet inherits from the Welririx.AssetManagement.AssetInfoViewerApplet base class.
    /// This base class provides the default functionality for the Asset Info Viewer applet.  You may override default functionality
    /// by declaring protected/public methods using the same name, same parameter list and indicating new or override in the signature e.g.
    /// public new Result InitView(keys) or public override Result InitView(keys).  Use override to provide additional functionality.  Use
    /// new to replace the base method functionality.
    /// </summary>
    public class StormServiceLineInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
    {
        /// <summary>
        /// SetDefaultValues adds the component under this key, and InitView, InitialLoad and
        /// DefaultUpdateRule look it up by the same key.
        /// </summary>
        private const string m_ASSET = "StormServiceLine";

        // Applet Names
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSLCreateServiceInspApplet"; }
        }
        protected override string m_APP_CREATECONDINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSLCreateConditionInspectionApplet"; }
        }
        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Storm.StormServiceLineApplet"; }
        }

        protected override string m_PAGE_INFOVIEWER
        {
            // InitView writes out this same path again when it opens the window.
            get { return PagePath + "/StormServiceLine/StormServiceLineInfoViewer.aspx"; }
        }

        protected override Result SetDefaultValues()
        {
            Result theResult = Result.Success;

            try
            {
                // If base.SetDefaultValues throws, theResult stays Success and the error is only
                // shown in a box.
                theResult = base.SetDefaultValues();

                // Create the StormServiceLine component
                CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormServiceLine", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return theResult;
        }

        public override Result InitView(object objKey)
        {
            Result theResult = Result.Success;

            try
            {
                base.InitInfoViewer(objKey, m_ASSET);

                // The converted key becomes the component's AssetKey, which must be set before
                // LoadByKey.
                int myKey = Converter.CastToInt(objKey);

                IStormServiceLine theStormServiceLine = (IStormServiceLine)CompList.GetByID(m_ASSET);
                theStormServiceLine.AssetKey = myKey;

                // On failure no window opens, and the failing load result is returned along with
                // the message box.
                theResult = theStormServiceLine.LoadByKey();
                if (theResult.IsSuccess)
                {
                    theResult = OpenWindow(PagePath + "/StormServiceLine/StormServiceLineInfoViewer.aspx",
                        Width, Height);

                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Storm service line.");
                }
            }
            catch (Exception e)
            {
                // Any exception above, such as a failed cast of the component, is shown in an
                // error box, and theResult keeps its last assigned value.
                OpenErrorBox(e);
            }

            return theResult;
        }

        protected override Result InitialLoad()
        {
            Result theResult = Result.Success;
            // If no TPViewer control is found, tab setup is skipped and only the base load runs.
            TabPane myTabPane = (TabPane)FindControl("TPViewer");

            if (myTabPane != null)
            {
                //
                // Assign Applet Id and Context information to tabs
                //
                // Tab's container pagelet's applet id
                // Tab's Context Object Key
                // Tab's Context Source Id

                foreach (TabPage tab in myTabPane.Controls)
                {
                    tab.AppletId = VContext.InstanceId;

                    // Only the location and structural tabs get content here; a tab with any other
                    // Method value matches no case and gets no content in this loop.
                    switch (tab.Method)
                    {
                        case "Rule_swpLocation":
                            // theResult is assigned, not added to, so after the loop it holds only
                            // the outcome of the last matched tab.
                            theResult = tab.LoadContent(PagePath + "/StormServiceLine/STSLViewer_Location.ascx");
                            break;
                        case "Rule_swpStructural":
                            theResult = tab.LoadContent(PagePath + "/StormServiceLine/STSLViewer_Structural.ascx");
                            break;
                    }
                }
            }

            // When the component is missing, the base load is skipped and the tab result is
            // returned.
            IStormServiceLine myStormServiceLine = (IStormServiceLine)(CompList.GetByID(m_ASSET));

            if (myStormServiceLine != null)
            {
                theResult += base.InitialLoad(myStormServiceLine.AssetKey, (int)AssetType.StormServiceLine);
            }
            return theResult;
        }

        protected override Result InitialLoad(String id)
        {
            Result theResult = Result.Success;

            // Load the UOM Drop downs
            theResult += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            // All four drop-downs use the LENGTH category, for diameter, length, depth and
            // distance units.
            theResult += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            theResult += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            theResult += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

            theResult += base.InitialLoad(id);

            return theResult;
        }

        public override Result DefaultUpdateRule()
        {
            Result theResult = Result.Success;

            // When the component is missing, nothing is saved and Success is returned.
            IStormServiceLine theStormServiceLine = (IStormServiceLine)CompList.GetByID(m_ASSET);

            if (theStormServiceLine != null)
            {
                if (IsDuplicateID(theStormServiceLine))
                {
                    // theResult is Success plus whatever loading the text returns, so a duplicate
                    // ID alone does not make the result fail.
                    theResult = Result.Success;
                    // Passed by ref so LoadLocalString can replace this text with the localized
                    // IDExists string.
                    string myMessage = "IDExists";

                    theResult += LoadLocalString(ref myMessage, "IDExists");
                    // The message goes to the EBUnitID control, and base.DefaultUpdateRule is not
                    // called, so nothing is saved.
                    SetValidationMessage("EBUnitID", myMessage);

                }
                else if (theResult.IsSuccess)
                {
                    // theResult is still the Success it started with, so this branch runs whenever
                    // the ID is not a duplicate.
                    theResult = base.DefaultUpdateRule();
                }
            }

            return theResult;
        }

        /// <summary>
        /// Named to match a tab's Method value. keys[0] must be a string: a call with no keys
        /// throws IndexOutOfRangeException, and a non-string key throws InvalidCastException.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_Location.ascx");

            return theResult;
        }
        public Result Rule_swpStructural(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_Structural.ascx");

            return theResult;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_Associated.ascx");
            // The associated tab also loads the safety message collection, and that result is
            // added to the fill result.
            theResult += LoadSafetyMessageCollection();

            return theResult;
        }

        public Result Rule_swpSupplementalInfo(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_SupplementalInfo.ascx");

            return theResult;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_Attachment.ascx");

            return theResult;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result theResult = Result.Success;

            theResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormServiceLine/STSLViewer_Comments.ascx");

            return theResult;
        }
    }
}
