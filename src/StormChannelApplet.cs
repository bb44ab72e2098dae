using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetMedia;
using Welririx.Property;
using Welririx.Security.SSO.Client;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Create flow for a storm channel segment joining two endpoint assets; each step is checked
	/// for a duplicate segment and for both ends pointing at the same asset before the save is
	/// allowed.
	/// </summary>
	public class StormChannelApplet : AssetManagementApplet
	{
		//******************************
		//Defines
		//******************************
		protected  override string m_ASSET { get { return "StormChannel";}}

		public override string CreatePageURL
		{ 
			get  
			{ 
				return PagePath + "/StormChannel/CreateStormChannelAsset.aspx";
			}
		}

		public override string AddPageURL
		{ 
			get  
			{ 
				return PagePath + "/StormChannel/StormChannelAdd.aspx";
			}
		}

		
		/// <summary>
		/// Returns true when a channel with the same from/to asset keys, types and parallel line
		/// number already loads. Any load result other than no-data-found, errors included, counts
		/// as existing.
		/// </summary>
		protected bool DoesUnitIDExist(int AssetKey, int AssetKey2, int  AssetType, int  AssetType2, string ParLineNo)
		{	
	
			Result res = Result.Success;

			// A fresh throwaway component serves as the query object so the one held in CompList
			// is left untouched.
			IStormChannel v_STM = (IStormChannel)NewComponent("Welririx.AssetManagement.Storm.StormChannel");
			v_STM.UnitIDAsset.AssetKey = AssetKey;
			// Each endpoint is assigned back to itself after its field is set, so the component's
			// property setter runs for the changed value.
			v_STM.UnitIDAsset = v_STM.UnitIDAsset;

			v_STM.UnitID2Asset.AssetKey = AssetKey2;
			v_STM.UnitID2Asset = v_STM.UnitID2Asset;

			v_STM.UnitIDType.AssetType = AssetType;
			v_STM.UnitIDType = v_STM.UnitIDType;

			v_STM.UnitID2Type.AssetType = AssetType2;
			v_STM.UnitID2Type = v_STM.UnitID2Type;

			// The parallel line number is part of the match, so two channels between the same
			// endpoints differ only by it, e.g. "1" and "2".
			v_STM.ParallelLineNumber = ParLineNo;
			
			res = v_STM.LoadByID();

			return (!res.IsNoDataFound);

		}


		/// <summary>
		/// The channel component is registered only when base defaults succeed, so later lookups by
		/// m_ASSET can return null.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();

			//add comp
			if (res.IsSuccess)
			{
				IStormChannel v_Comp = (IStormChannel)NewComponent("Welririx.AssetManagement.Storm.StormChannel");
				// AutoLoad is off because the create flow fills the component from page input
				// rather than from storage.
				v_Comp.AutoLoad = false;
				v_Comp.ProcessCollectionsRecursively = true;
				this.CompList.Add(v_Comp, m_ASSET);
			}

			return res;
		}


		protected override Result InitialLoad()
		{
			Result res = Result.Success;

			SetViewTabTitle( GetLocalString("CreateAssetTitle")); 

			//initialize drop boxs
			res += base.LoadUOMDropDownBox("ddbBWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbCWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbEWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLBHeightUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbRBHeightUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLBSlopeUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbRBSlopeUOM", "LENGTH");
            res += base.LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
			res += base.LoadUOMDropDownBox("ddbUDepthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbDDepthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbUElevUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbDElevUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbAccessUOM", "LENGTH");

			// Errors from any drop-down load are accumulated into res rather than stopping the
			// remaining loads.
			res += base.InitialLoad((int)AssetType.StormChannel);
		
			return res;
		}


		/// <summary>
		/// Moving past the create page needs valid controls, valid child applets with only
		/// information-level results, no duplicate, and distinct endpoints.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			
			if (ValidatePageControls()) 
			{
				IStormChannel v_STM = (IStormChannel)CompList.GetByID(m_ASSET);
				if (v_STM != null)
				{
                    // ID and ID2 are copied from the endpoint assets before validation so the
                    // checks and the saved record see the chosen endpoints.
                    v_STM.ID = v_STM.UnitIDAsset.ID;
                    v_STM.ID2 = v_STM.UnitID2Asset.ID;
					
					//validate child applets
					res = base.ValidateChildApplets();

					// Any warning or error severity from child applets blocks the step even when
					// IsSuccess is true.
					if (res.IsSuccess  && (res.Severity == ResultSeverity.Information))
					{	
						if (DoesUnitIDExist(v_STM.UnitIDAsset.AssetKey, v_STM.UnitID2Asset.AssetKey, v_STM.UnitIDType.AssetType,
							v_STM.UnitID2Type.AssetType, v_STM.ParallelLineNumber))
						{
							// res is reset to success before the message, so a blocked step
							// returns success with no navigation rather than an error.
							res = Result.Success;
							string strMessageKey = "IDExists";
							res += LoadLocalString(ref strMessageKey, "IDExists");
							OpenMessageBox(strMessageKey);
						}
						else
						{
							// If From Id and To ID are the same, then check if the from and to asset keys are the same as well
							// if dealing with the same asset, and From ID is the same as To ID,
							// it is likely that they are trying to digitize the to end on the first click
							// So, give an error, asking them to digitize the from end instead.
							if (v_STM.UnitIDAsset.ID.Equals(v_STM.UnitID2Asset.ID))
							{
								// proceed only if not same asset
								if (v_STM.UnitIDAsset.AssetKey.Equals(v_STM.UnitID2Asset.AssetKey))
								{
									res = Result.Success;
									string strMessageKey = "ToFromSameEndpoints";
									res += LoadLocalString(ref strMessageKey, "ToFromSameEndpoints");
									OpenMessageBox(strMessageKey);			
								}
								else
								{
									res = base.OnNextFromCreateAsset();
								}
							}
							else
							{
								res = base.OnNextFromCreateAsset();
							}
						}
					}
				}
			}

			return res;
		}
		
		/// <summary>
		/// Saves the new channel; it runs the same duplicate and same-endpoint checks as the Next
		/// step, since the user can finish directly.
		/// </summary>
		public Result FinishRule()
		{
			Result res = Result.Success;

			try
			{
				if (ValidatePageControls()) 
				{
					//validate child applets
	
					res = base.ValidateChildApplets();
					
					if (res.IsSuccess  && (res.Severity == ResultSeverity.Information))
					{	
						IStormChannel v_STM = (IStormChannel)CompList.GetByID(m_ASSET);
						if (v_STM != null)
						{
							// ID and ID2 are copied from the endpoint assets as in the Next step, since
							// the user can finish from the first page.
							v_STM.ID = v_STM.UnitIDAsset.ID;
							v_STM.ID2 = v_STM.UnitID2Asset.ID;

							if (DoesUnitIDExist(v_STM.UnitIDAsset.AssetKey, v_STM.UnitID2Asset.AssetKey, v_STM.UnitIDType.AssetType,
								v_STM.UnitID2Type.AssetType, v_STM.ParallelLineNumber))
							{
								res = Result.Success;
								string strMessageKey = "IDExists";
								res += LoadLocalString(ref strMessageKey, "IDExists");
								OpenMessageBox(strMessageKey);
							}
							else
							{
								// If From Id and To ID are the same, then check if the from and to asset keys are the same as well
								// if dealing with the same asset, and From ID is the same as To ID,
								// it is likely that they are trying to digitize the to end on the first click
								// So, give an error, asking them to digitize the from end instead.
								// proceed only if not same asset
								if (v_STM.UnitIDAsset.ID.Equals(v_STM.UnitID2Asset.ID)
									&& v_STM.UnitIDAsset.AssetKey.Equals(v_STM.UnitID2Asset.AssetKey))
								{
									res = Result.Success;
									string strMessageKey = "ToFromSameEndpoints";
									res += LoadLocalString(ref strMessageKey, "ToFromSameEndpoints");
									OpenMessageBox(strMessageKey);			
								}
								else
								{
									// Associated assets are updated only after AddAsset succeeds,
									// because they need the new AssetKey.
									res += v_STM.AddAsset();

									if (res.IsSuccess)
										res += UpdateAssocAssets(v_STM.AssetKey);

									if (res.IsSuccess)
									{
										// In a separate window the home-page return is skipped and
										// the status applet opens instead.
										if(!IsNewWindow) 
										{
											ReturnToHomePage();
										}

										int pk = v_STM.AssetKey;

										string component1 = ((IAssetType)(v_STM.UnitIDAsset.AssetType)).ComponentTypeCode;
										string component2 = ((IAssetType)(v_STM.UnitID2Asset.AssetType)).ComponentTypeCode;

										string unit1 = v_STM.UnitIDAsset.ID;
										string unit2 = v_STM.UnitID2Asset.ID;
										string parLine = v_STM.ParallelLineNumber;
										
										// Summary text, e.g. "MH A1 To MH A2 #2"; the "#" suffix
										// appears only when the parallel line number is not blank.
										string message = component1 + " " + unit1 + " To " + component2 + " " + unit2;
										if (parLine.Trim().Length > 0) message += " #" + parLine;

										string strMessageKey = "SuccessAdded";
										res += LoadLocalString(ref strMessageKey, "SuccessAdded");

										CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",null,true, 
											pk, strMessageKey, message,
											"Welririx.AssetManagement.Storm.StormChannelInfoViewerApplet", pk);
										
										// Marks the page as having no unsaved changes after a
										// successful save.
										IsClean = true;
									} 
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions are shown to the user and res is returned as it stood when the
				// failure occurred.
				OpenErrorBox(e);
			}
			return res;
		}

	}
}
