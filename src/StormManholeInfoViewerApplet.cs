/*
 * Backs the storm manhole information viewer on top of AssetInfoViewerApplet. SetDefaultValues
 * puts a StormManhole component in CompList under m_ASSET; InitView sets its AssetKey, loads it
 * and opens the viewer page only if the load succeeds. InitialLoad ties each tab to this applet
 * and fills the location tab, while the Rule_swp methods fill tabs through FillTab with their user
 * controls. The in/out mains grid is reloaded on its tab and after next or previous navigation,
 * and DefaultUpdateRule blocks an update whose ID IsDuplicateID reports as taken.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using Welririx.AssetManagement;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Events;
	using Welririx.Common;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement.Server.NetComponents;
	using Welririx.Core.WDL;
	using Welririx.Common.WDL;
    using Welririx.UI.Web.State;
	using Welririx.Security.Authorization;
    using Welririx.DynDB.Queries;
	using Welririx.AssetManagement.Server;
	using Welririx.Common.DataServer; 
	
	/// <summary>
	/// Summary description for StormManholeInfoViewerApplet.
	/// </summary>
	public class StormManholeInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>
		/// CompList key for the manhole component; SetDefaultValues adds it, and every other method
		/// fetches it by this name.
		/// </summary>
		private const string m_ASSET = "StormManhole";

		/// <summary>
		/// These three overrides give the base class the applet it opens for a new service
		/// inspection, the create-asset applet and the viewer page path.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STMHCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Storm.StormManholeApplet"; }
		}
        		
		protected override string  m_PAGE_INFOVIEWER
		{
            get { return PagePath + "/StormManhole/StormManholeInfoViewer.aspx" ; }
		}

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				// Unlike in the create applet, the component is added whatever the base result
				// was, and it is created for the current user.
				CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormManhole", Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		//Open Information Viewer
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				// Receives the raw key before conversion and runs before the component is fetched
				// and loaded.
				InitInfoViewer(objKey, m_ASSET);
				// Load asset data
				int assetKey = Converter.CastToInt(objKey);
				IStormManhole stormManhole = (IStormManhole)CompList.GetByID(m_ASSET);
				stormManhole.AssetKey = assetKey;

				result = stormManhole.LoadByKey();
				if (result.IsSuccess)
				{
					result =  OpenWindow(PagePath + "/StormManhole/StormManholeInfoViewer.aspx", Width, Height);
				}
				else
				{
					// On a failed load no window opens, and the failed load result is returned
					// after the message box.
					OpenMessageBox("Could not open InfoViewer: failed to load Storm manhole.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}

			return result;
			
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
	        
			TabPane tpViewer = FindControl("TPViewer") as TabPane;
			if (tpViewer != null)
			{
                // Every tab gets this applet's instance ID. Only the tab whose Method is
                // "Rule_swpLocation", the name of the rule method below, has its content loaded
                // here.
                foreach (TabPage tabPage in tpViewer.Controls)
                {
                    tabPage.AppletId = VContext.InstanceId;
                    string method = tabPage.Method;
                    switch (method)
                    {
                        case "Rule_swpLocation":
                            result = tabPage.LoadContent(PagePath + "/StormManhole/STMHViewer_Location.ascx");
                            break;
                    }
                }
			}
            		
			IStormManhole stormManhole = (IStormManhole)CompList.GetByID(m_ASSET);
			// Skipped when no manhole component was registered, for example if SetDefaultValues
			// threw.
			if (stormManhole != null)
				result += InitialLoad(stormManhole.AssetKey,(int)AssetType.StormManhole);
            
			return result;
		}

		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;

			// The same four LENGTH unit dropdowns the create applet fills, loaded before
			// base.InitialLoad(id).
			result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbCDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbBDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

			result += base.InitialLoad(id);

			return result;
		}

		public override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			result = base.InfoNextButtonClicked(val, windowClosed);

			string decorateName  = GetDecoratedName("gdInOutMains");
			if (decorateName != null)
			{
				// The grid is reloaded only when the base navigation succeeded and a GridState is
				// stored under the grid's decorated name. The previous-button override follows the
				// same rule.
				GridState gridState = (GridState)GetControlValue(decorateName);
				if ((gridState != null)&&(result.IsSuccess))
				{
					//load grid values
					result += LoadInOutMainsGrid();
				}
			}
			return result;
		}

		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			
			result = base.InfoPreviousButtonClicked(val, windowClosed);
			
			string decorateName  = GetDecoratedName("gdInOutMains");
			if (decorateName != null)
			{
				GridState gridState = (GridState)GetControlValue(decorateName);
				if ((gridState != null)&&(result.IsSuccess))
				{
					//load grid values
					result += LoadInOutMainsGrid();
				}
			}
			
			return result;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
            
			IStormManhole stormManhole = (IStormManhole)CompList.GetByID(m_ASSET);
			if (stormManhole != null)
			{
				// A duplicate sets the localized IDExists message under EBUnitID and skips
				// base.DefaultUpdateRule.
				if(IsDuplicateID(stormManhole))
				{
					result = Result.Success;
                    string sMessage = "IDExists";
					result += LoadLocalString(ref sMessage, "IDExists");
					SetValidationMessage("EBUnitID", sMessage);
				}
				else if(result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}
				
			return result;
		}
		#region Rules
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;

            // Each rule reads the tab key from keys[0], which must be a string. A call with no
            // arguments throws IndexOutOfRangeException, and a non-string throws
            // InvalidCastException.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_Location.ascx");

            return result;
        }

		public Result Rule_swpStructural(params object[] keys)
		{
			Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_Structural.ascx");

			return result;
		}
        
		public Result Rule_swpAssociated (params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_Associated.ascx");

			// Load Safety Messages
			result += LoadSafetyMessageCollection();

			return result;
		}

		public Result Rule_swpInOutMains (params object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_InOutMains.ascx");
			
			// The same reload that the next and previous overrides trigger.
			result += LoadInOutMainsGrid();
			
			return result;
		}

		public Result Rule_swpAttach (params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_Attachment.ascx");

			return result;
		}

		public Result Rule_swpComments (params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHViewer_Comments.ascx");
			
			return result;
		}
        
		protected Result LoadInOutMainsGrid()
		{
			Result result = Result.Success;

			GridState gridState = null;
			Grid grid = (Grid)FindControl("gdInOutMains");

			string  decorateName  = GetDecoratedName("gdInOutMains");
			if (decorateName != null)
			{
				gridState = (GridState)GetControlValue(decorateName);
			}
			// grid is null if no control has that ID, and gridState stays null when there is no
			// decorated name. Both go to the overload unchanged, along with the inherited
			// m_AssetKey.
			result += LoadInOutMainsGrid(m_AssetKey, grid, gridState);	

			return result;
		}
		#endregion Rules
	}
}
