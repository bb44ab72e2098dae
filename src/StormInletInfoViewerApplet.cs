/*
 * Drives the storm inlet info viewer. SetDefaultValues registers an inlet component under the key
 * StormInlet. InitView loads that component by the key it is given and opens the viewer page. The
 * two InitialLoad overloads set up the tab pane and toolbar, and fill the length unit drop-downs.
 * DefaultUpdateRule checks the inlet's ID for a duplicate before handing the update to the base
 * rule, and each Rule_ method fills one tab from its control. SetDefaultValues must run before the
 * methods that look the inlet up by key.
 */
using System;

using Welririx.Core;
using Welririx.Core.Queries;
using Welririx.Core.Business;
using Welririx.Security.Authentication;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormInletInfoViewerApplet.
	/// </summary>
	public class StormInletInfoViewerApplet : AssetInfoViewerApplet
	{

        /// <summary>
        /// Key of the inlet component in CompList; SetDefaultValues adds it under this name and
        /// InitView, InitialLoad and DefaultUpdateRule look it up by the same name.
        /// </summary>
        private const string m_ASSET = "StormInlet";

		#region Protected Members

        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STINCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Storm.StormInletApplet"; }
        }

        /// <summary>
        /// Same path as the literal that InitView opens, so moving the page means changing both.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/StormInlet/StormInletInfoViewer.aspx"; }
        }

        #endregion //Protected Members
		
		#region Overridden Methods
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				// If the base call throws, result stays Success; if creating or adding the
				// component throws, result keeps the base value. In either case the error box is
				// the only sign of the failure.
				result = base.SetDefaultValues();

                // The component is created for the current user and added under m_ASSET, so later
                // lookups by that key get this instance.
                CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormInlet", Context.CurrentUser), m_ASSET);

			}
			catch(Exception ex)
			{
				this.OpenErrorBox(ex);
			}
			return result;
		}

	    public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
                // Base viewer setup runs with the raw key and asset name before the key is cast to
                // int for loading the inlet.
                InitInfoViewer(objKey, m_ASSET);
                int stormInletKey = Converter.CastToInt(objKey);

                // Relies on SetDefaultValues having added the inlet; if GetByID returns null,
                // setting AssetKey throws and the catch shows the error in a box.
                IStormInlet asset = (IStormInlet)CompList.GetByID(m_ASSET);
                asset.AssetKey = stormInletKey;
			    result = asset.LoadByKey();

                // The window opens only on a successful load; otherwise the user sees a message
                // and the failed load result is returned.
                if (result.IsSuccess)
				{
                    result = OpenWindow(PagePath + "/StormInlet/StormInletInfoViewer.aspx", Width, Height);

				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Storm Inlet.");
				}
			}
			catch(Exception ex)
			{
				this.OpenErrorBox(ex);
			}

			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			// Each tab page in TPViewer gets this applet's instance id; of the cases listed, only
			// a page whose Method is Rule_swpLocation has content loaded here.
			TabPane tpViewer = (TabPane)FindControl("TPViewer");
			if( tpViewer != null )
			{
                foreach (TabPage page in tpViewer.Controls)
				{
					page.AppletId = VContext.InstanceId;
					switch(page.Method)
                    {
                        case "Rule_swpLocation":
                            result = page.LoadContent(PagePath + "/StormInlet/STINViewer_Location.ascx");
                            break;
					}
				}
            }

            // Runs only when the inlet is registered, passing its key and the StormInlet_withFA
            // item from IToolbarItems; the result is added to the tab-loading result.
            IStormInlet asset = (IStormInlet)CompList.GetByID(m_ASSET);
            if (asset != null)
            {
                result += InitialLoad(asset.AssetKey, (int)IToolbarItems.StormInlet_withFA);
            }

			return result;
		}

	    protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;

            // Nine unit-of-measure drop-downs are filled from the LENGTH list, with results summed
            // so that one failure shows in the total, before the base load for the given id runs.
            result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbIDepthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbODepthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbConnLenUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbUpstrInvertUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbDwnstrInvertUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbInletDistUOM", "LENGTH");

            result += base.InitialLoad(id);
			return result;
		}

		public override Result DefaultUpdateRule()
		{
            Result results = Result.Success;

            IStormInlet asset = (IStormInlet)CompList.GetByID(m_ASSET);
            if (asset != null)
            {
                // On a duplicate ID, the text looked up for IDExists (msg is passed by ref and
                // starts as the key) goes onto the EBUnitID box. Success combined with the lookup
                // result is returned, and the base update does not run.
                if (IsDuplicateID(asset))
                {
                    results = Result.Success;
                    string msg = "IDExists";
                    results += LoadLocalString(ref msg, "IDExists");
                    SetValidationMessage("EBUnitID", msg);
                }
                else
                {
                    // results is still Success here, so a non-duplicate ID always reaches the base
                    // update rule; when no inlet is registered, neither branch runs and Success is
                    // returned.
                    if (results.IsSuccess)
                    {
                        results = base.DefaultUpdateRule();
                    }
				}
			}

			return results;
		}
		#endregion //Overridden Methods

		#region Tab Rules

		#region Overridden Rules

        /// <summary>
        /// Each Rule_ method takes the target tab id as its first argument and fills it with one
        /// inlet viewer control for VContext.SourceID; a call with no arguments throws on keys[0],
        /// and a non-string first argument fails the cast.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_Structural.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_Associated.ascx");
            // The associated tab also loads the safety message collection, adding its result to
            // the fill result.
            result += LoadSafetyMessageCollection();
            return result;

        }

        public Result Rule_swpMainConnections(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_MainConnections.ascx");
            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormInlet/STINViewer_Comments.ascx");
            return result;
        }
		#endregion //Overridden Rules

		#endregion //Tab Rules
	}
}
