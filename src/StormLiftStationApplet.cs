/*
 * Drives creation of a storm lift station asset. SetDefaultValues puts a new lift station
 * component into CompList under m_ASSET, and later steps fetch it back with GetByID. InitialLoad
 * fills the unit-of-measure drop-downs. OnNextFromCreateAsset and FinishRule both refuse an ID
 * already in the database before moving on or adding. FinishRule adds the asset, updates
 * associated assets and opens the status applet. DeleteGridData removes a link component picked by
 * a deleted grid key, and DuplicateCollections copies link component types from one asset to
 * another.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Collections;
using Welririx.UI.Web.Application;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Core.Security;
using Welririx.Core.Business.DAC;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// StormLiftStationApplet is the applet used by the UI to create a StormLiftStation
	/// </summary>
	public class StormLiftStationApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get{ return "StormLiftStation"; }
		}

		public override string CreatePageURL
		{
			get{ return PagePath + "/StormLiftStation/CreateStormLiftStationAsset.aspx"; }
		}

		public override string AddPageURL
		{
			get{ return PagePath + "/StormLiftStation/StormLiftStationAdd.aspx"; }
		}

		#region "Utility Functions"

		/// <summary>
		/// Loads a separate new lift station by ID, leaving the one in CompList untouched. It
		/// returns true unless the load reports no data found, so a load that fails for any other
		/// reason also counts as an existing ID.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result res = Result.Success;
			IStormLiftStation oStormLiftStation = (IStormLiftStation)NewComponent("Welririx.AssetManagement.Storm.StormLiftStation");
			oStormLiftStation.ID = UnitID;
			res = oStormLiftStation.LoadByID();

			return !res.IsNoDataFound;
		}

		/// <summary>
		/// Each source link component becomes a new destination link component that carries only
		/// the source's component type code. The base then duplicates the remaining collections,
		/// and its result alone is returned.
		/// </summary>
		protected override Result DuplicateCollections(Welririx.AssetManagement.IAsset oDestAsset, 
			Welririx.AssetManagement.IAsset oSrcAsset)
		{
			Result res = Result.Success;
			
			foreach(ISTLSLinkComponent oSrcComponent in oSrcAsset.STLSLinkComponents)
			{	
				ISTLSLinkComponent oDestComponent = (ISTLSLinkComponent)NewComponent("Welririx.AssetManagement.Storm.STLSLinkComponent");
				oDestComponent.ComponentType.Code = oSrcComponent.ComponentType.Code;
				res += oDestAsset.STLSLinkComponents.Add(oDestComponent);
			}

			res = base.DuplicateCollections(oDestAsset, oSrcAsset);

			return res;
		}
		#endregion

		#region "Application Rules"

		/// <summary>
		/// The lift station is registered only when the base defaults succeed. It is created with
		/// AutoLoad off and recursive collection processing on, then placed in CompList under
		/// m_ASSET, "StormLiftStation".
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rResult = base.SetDefaultValues();

			if(rResult.IsSuccess)
			{
				IStormLiftStation oStormLiftStation = (IStormLiftStation)NewComponent("Welririx.AssetManagement.Storm.StormLiftStation");

				oStormLiftStation.AutoLoad = false;
				oStormLiftStation.ProcessCollectionsRecursively = true;

		 		base.CompList.Add(oStormLiftStation, m_ASSET);
			}
			    
			return rResult;
		}

		/// <summary>
		/// Results are combined with +=, so every drop-down and the base load run even if an
		/// earlier step fails, and all outcomes are returned together.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result rResult = Result.Success;
			base.SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			// Elevation and size boxes are loaded with LENGTH units, volume and capacity with VOLUME.
			rResult += LoadUOMDropDownBox("ddbWVolumeUOM", "VOLUME");
			rResult += LoadUOMDropDownBox("ddbWElevUOM", "LENGTH");
			rResult += LoadUOMDropDownBox("ddbOElevUOM", "LENGTH");
			rResult += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
			rResult += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
			// The base applies its own loading for the lift station asset type.
			rResult += base.InitialLoad((int)AssetType.StormLiftStation); 
			
			return rResult;
		}

		/// <summary>
		/// Failed page validation or a missing lift station returns Success without moving on. A
		/// taken ID sets the result to Success plus the message load, shows the message against
		/// EBUnitID and skips the base step, so only a new ID advances.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result rResult = Result.Success;

			if(ValidatePageControls())
			{	
				IStormLiftStation oStormLiftStation = (IStormLiftStation)CompList.GetByID(m_ASSET);
				
				if(oStormLiftStation != null)
				{
					if(DoesUnitIDExist(oStormLiftStation.ID))
					{
						rResult = Result.Success;
						string strMessage = "IDExists";
						rResult += LoadLocalString(ref strMessage, "IDExists");
						SetValidationMessage("EBUnitID", strMessage);
					}
					else
						rResult = base.OnNextFromCreateAsset();
				}
			}

			return rResult;
		}

		/// <summary>
		/// Continues only when the page validates and the child applets' combined result is a
		/// success at Information severity. A taken ID shows a message box and adds nothing.
		/// Otherwise the asset is added, and associated assets are updated by its new AssetKey only
		/// if the add worked. On success the applet returns home unless it is a new window, opens
		/// the status applet with the key, message, ID and viewer applet, and is marked clean.
		/// Exceptions go to an error box, and the result so far is returned.
		/// </summary>
		public Result FinishRule()
		{
			Result rResult = Result.Success;
			
			try
			{
				if(this.ValidatePageControls())
				{
					rResult += this.ValidateChildApplets();

					if(rResult.IsSuccess && rResult.Severity == ResultSeverity.Information)
					{
						IStormLiftStation oStormLiftStation = (IStormLiftStation)CompList.GetByID(m_ASSET);
						
						if(oStormLiftStation != null)
						{		
							if(DoesUnitIDExist(oStormLiftStation.ID))
							{													
								rResult = Result.Success;
								string strMessage = "IDExists";
								rResult += base.LoadLocalString(ref strMessage, "IDExists");
								base.OpenMessageBox(strMessage);
							}
							else
							{
								rResult += oStormLiftStation.AddAsset();

								if(rResult.IsSuccess)
 									rResult += base.UpdateAssocAssets(((IAsset)oStormLiftStation).AssetKey); 
	
								if(rResult.IsSuccess)
								{						
									if(!this.IsNewWindow)
										base.ReturnToHomePage();

									int key = oStormLiftStation.AssetKey;
									string id = oStormLiftStation.ID;
									string strSuccessMsg = "SuccessAdded";
                                    rResult += base.LoadLocalString(ref strSuccessMsg, "SuccessAdded");

									base.CallChildApplet(
										"Welririx.AssetManagement.AssetManagementStatusApplet",
										null,
										new Object[]{ true, 
										key,
										strSuccessMsg,
										id,
										"Welririx.AssetManagement.Storm.StormLiftStationInfoViewerApplet",
										key});

									IsClean = true;   
								}				
							}
						}
					}
				}				
			}
			catch(Exception e)
			{
					base.OpenErrorBox(e);
			}

			return rResult;
		}

		/// <summary>
		/// Takes the event source's grid state, reads its first deleted key and removes the first
		/// link component whose component type code equals that key as a string. For example, a key
		/// of 5 matches the code "5". The loop stops after a successful removal; edits are then
		/// accepted and the grid is refreshed. A missing grid state returns error 30135, and a
		/// missing collection returns error 30136.
		/// </summary>
		public Result DeleteGridData()
		{
			Result rResult = Result.Success;

			GridState oGridState = GetControlValue(VContext.SourceID) as GridState;
			bool refreshGrid = true;
	
			if (oGridState != null)
			{
				ComponentCollection oCompCollection = GetComponentProperty(oGridState.Bind) as ComponentCollection;

				if(oCompCollection != null)
				{
					object oKey = oGridState.DeletedKeys[0];
					
					foreach(IComponent oComponent in oCompCollection)
					{
						ISTLSLinkComponent oLinkComponent = oComponent as ISTLSLinkComponent;

						if(oLinkComponent.ComponentType.Code == oKey.ToString())
						{
							rResult = oCompCollection.Remove(oComponent);	
							
							if(rResult.IsSuccess)
								break;						
						}
					}

					// Accepting edits and refreshing run only while the result is successful. A
					// failed removal, or a failed accept, stops before the refresh.
					if(rResult.IsSuccess)
						if(refreshGrid)
							rResult = oGridState.AcceptEdits();
					
					if (rResult.IsSuccess)
						rResult = oGridState.Refresh(true);
				}
				else
					rResult = new Result(30136, ResultSeverity.Error, "Could not find component collection " + oGridState.Bind);
			}
			else
				rResult = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);

			return rResult;
		}

		#endregion
	}
}
