/*
 * Runs the create-asset wizard for storm manholes on top of AssetManagementApplet.
 * SetDefaultValues registers a new StormManhole component in CompList under the m_ASSET key, and
 * OnNextFromCreateAsset and FinishRule fetch it back by that key. Both of those steps refuse a
 * unit ID that already exists, checked through a separate component in DoesUnitIDExist. FinishRule
 * then adds the asset, updates its associations and passes the new key to a status applet.
 */
namespace Welririx.AssetManagement.Storm
{
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Server;
using Welririx.AssetManagement.Server.NetComponents;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using System.Web.UI;

	/// <summary>
	/// Summary description for StormManholeApplet.
	/// </summary>
	public class StormManholeApplet	: AssetManagementApplet
	{
		/// <summary>
		/// Also the CompList key under which SetDefaultValues stores the manhole component.
		/// </summary>
		protected override string m_ASSET 
		{
			get {return "StormManhole";}
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/StormManhole/CreateStormManholeAsset.aspx"; }
		}
        
        public override string AddPageURL
		{
			get { return PagePath + "/StormManhole/StormManholeAdd.aspx"; }
		}
        
        /// <summary>
        /// Any result other than no-data counts as existing, so a LoadByID that fails for another
        /// reason still returns true and blocks the create.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result res = Result.Success;
            IStormManhole storm = NewComponent("Welririx.AssetManagement.Storm.StormManhole") as IStormManhole;
            storm.ID = UnitID;
            res = storm.LoadByID();
            return (!res.IsNoDataFound);
        }

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			
			try
			{
				result = base.SetDefaultValues();
				if (result.IsSuccess)
				{
					IStormManhole stormManhole = NewComponent("Welririx.AssetManagement.Storm.StormManhole") as IStormManhole; 
					stormManhole.AutoLoad = false;
					stormManhole.ProcessCollectionsRecursively = true; 
					// Added only when the base defaults succeeded. Otherwise the later GetByID
					// calls find nothing, and their null checks skip all work.
					CompList.Add(stormManhole, m_ASSET);
				}
			}
			catch (Exception ex)
			{
				// The result returned is whatever was set before the throw.
				OpenErrorBox(ex);
			}

			return result;
		}

		// Load Dropdown Boxes
		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			// The four dropdowns are matched by control name to those declared in
			// STMHViewer_Structural, and all use the LENGTH unit category.
			result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbCDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbBDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
			
			//Load the dropdown boxes
			result += InitialLoad((int)AssetType.StormManhole);

			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			// call the base method if validated
			if (ValidatePageControls())
			{
				// Get the object
				IStormManhole stormManhole = CompList.GetByID(m_ASSET) as IStormManhole;
				if(stormManhole != null)
				{
					// Ensure that unitID does not Exist already
					if (DoesUnitIDExist(stormManhole.ID))
					{
						res = Result.Success;
                        string sMessage = "IDExists";
						// sMessage is passed by ref and starts as the key, so it stays "IDExists"
						// unless LoadLocalString replaces it. base.OnNextFromCreateAsset is then
						// skipped.
						res += LoadLocalString(ref sMessage, "IDExists");
						SetValidationMessage("EBUnitID", sMessage);
					}
					else
					{
						// now call the base rule
						res = base.OnNextFromCreateAsset();
					}
				}
			}
			return res;
		}
        		
		public Result FinishRule()
		{
			Result res = Result.Success;
			
			try
			{
				if (ValidatePageControls())
				{
					res = ValidateChildApplets();
					if (res.IsSuccess)
					{
						// Continues only when the child applets returned Information severity; any
						// other successful severity returns without adding.
						if (res.Severity == ResultSeverity.Information)
						{
							// Get the object
							IStormManhole stormManhole = CompList.GetByID(m_ASSET) as IStormManhole; 
							if(stormManhole != null)
							{
								// Ensure that unitID does not Exist already
								if (DoesUnitIDExist(stormManhole.ID))
								{
									res = Result.Success;
                                    string sMessage = "IDExists";
									res += LoadLocalString(ref sMessage, "IDExists");
									OpenMessageBox(sMessage);
								}
								else
								{
									res += stormManhole.AddAsset();
									
									// Update the associated changes
									if (res.IsSuccess)
									{
										res += UpdateAssocAssets(stormManhole.AssetKey);
									}
									// On Successful add
									if (res.IsSuccess)
									{
										// if this page is not in new window, go to the home page
										if (!IsNewWindow)
										{
											// Skipped when this page runs in its own window;
											// otherwise it runs before the status applet is
											// opened.
											ReturnToHomePage();
										}

										int key          = stormManhole.AssetKey;
										string id        = stormManhole.ID;  
										string sMessage  = "SuccessAdded";
										res += LoadLocalString(ref sMessage, "SuccessAdded");
		                                
										// Passes the new key, the success text and the ID, plus
										// the info viewer applet name and key.
										CallChildApplet(
										    "Welririx.AssetManagement.AssetManagementStatusApplet"
										    , null
										    , true
										    , key
										    , sMessage
										    , id
										    ,"Welririx.AssetManagement.Storm.StormManholeInfoViewerApplet"
										    , key);

										IsClean = true;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			
			return res;
		}
	}
}
