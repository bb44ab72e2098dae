/*
 * Drives the info viewer for a single storm channel asset. SetDefaultValues registers a
 * StormChannel component under the key "StormChannel". InitView loads that component by the key it
 * is given and, on success, opens the viewer page. InitialLoad then stamps every tab page with
 * this applet's instance id, loads the location tab and passes the loaded asset key to the base.
 * Each Rule_swp method fills one tab's user control on demand, and DefaultUpdateRule copies the
 * endpoint types and IDs onto the channel, rejects duplicate or same-endpoint channels and
 * otherwise saves through the base. The drain-connection handlers open child setup applets whose
 * callback reloads the component and refreshes the connections grid.
 */
using System;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Common;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetMedia;
using Welririx.Property;
using Welririx.Security.SSO.Client;

namespace Welririx.AssetManagement.Storm
{
	public class StormChannelInfoViewerApplet : AssetInfoViewerApplet
	{
		//******************************
		//Defines
		//******************************
		private const string m_ASSET = "StormChannel";
		/// <summary>
		/// Supplies the base viewer with the monikers of the storm-channel service-inspection,
		/// condition-inspection and create applets, and with the path of the viewer page.
		/// </summary>
		protected override string m_APP_CREATESERVINSP {get{return"Welririx.AssetManagement.Storm.STCHCreateServiceInspApplet";}}
		protected override string m_APP_CREATECONDINSP { get { return "Welririx.AssetManagement.Storm.STCHCreateConditionInspectionApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Storm.StormChannelApplet"; } }
        protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/StormChannel/StormChannelInfoViewer.aspx"; } }

		//******************************
		//Rules
		//******************************
		
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
		
			try
			{		
				// The component is added even when the base defaults fail, and that base result is
				// what gets returned. An exception skips the Add, shows an error box and returns
				// whatever res already held.
				res = base.SetDefaultValues();
				
				CompList.Add( NewComponent("Welririx.AssetManagement.Storm.StormChannel", Context.CurrentUser), m_ASSET);
			}	

			catch(Exception e)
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
				// The component registered in SetDefaultValues must already be in CompList; if
				// GetByID returns null, the AssetKey assignment throws and control ends in the
				// error box.
				base.InitInfoViewer(objKey, m_ASSET);

				int v_Key = Converter.CastToInt(objKey);
				IStormChannel v_Comp = (IStormChannel)CompList.GetByID(m_ASSET);
				v_Comp.AssetKey = v_Key;
				res = v_Comp.LoadByKey();

				// open app version of viewer
				if (res.IsSuccess)
				{
					// The window opens only after a successful load. A failed load shows a fixed
					// English message and returns the failed result.
					res = OpenWindow(PagePath + "/StormChannel/StormChannelInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Storm Channel.");
				}
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}

			return res;
		}


		protected override Result InitialLoad()
		{
			Result res = Result.Success;

			// Each tab page gets this applet's instance id. Only a tab whose Method is
			// Rule_swpLocation gets its content now; the other tabs are filled later by their
			// Rule_swp methods.
			TabPane v_TP = (TabPane)this.FindControl("TPViewer");
			if (v_TP != null)
			{
				foreach(TabPage tabPage in v_TP.Controls)
				{
					tabPage.AppletId = VContext.InstanceId;
					switch(tabPage.Method)
					{
						case "Rule_swpLocation":
							// This is the same control that Rule_swpLocation loads, so the first
							// display matches a later switch back to the tab.
							res = tabPage.LoadContent(PagePath + "/StormChannel/STCHViewer_Location.ascx");
							break;
					}
				}
			}

			IStormChannel v_Channel = (IStormChannel)CompList.GetByID(m_ASSET);
			// The base load runs only when the channel component is registered, using the key that
			// InitView set.
			if (v_Channel != null)
				res += base.InitialLoad(v_Channel.AssetKey, (int)AssetType.StormChannel);
		
			return res;
		}
		/// <summary>
		/// Fills the unit-of-measure dropdowns, with LENGTH for widths, heights, slopes, depths,
		/// elevations, length and access and VOLUME for capacity, then defers to the base with the
		/// same id. The results are summed, so any failure carries through.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result res = Result.Success;
						
			//initialize drop boxs
			res += base.LoadUOMDropDownBox("ddbBWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbCWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbEWidUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLBHeightUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbRBHeightUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLBSlopeUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbRBSlope", "LENGTH");
            res += base.LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
			res += base.LoadUOMDropDownBox("ddbUDepthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbDDepthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbUElevUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbDElevUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
			res += base.LoadUOMDropDownBox("ddbAccessUOM", "LENGTH");

			res += base.InitialLoad( id);
		
			return res;
		}
		
		public override Result DefaultUpdateRule()
		{
			Result res = Result.Success;
			
			// validate child applets
			res = base.ValidateChildApplets();
					
			// Everything depends on child validation: only a successful result with Information
			// severity goes on, and any other result is returned unchanged.
			if (res.IsSuccess  && (res.Severity == ResultSeverity.Information))
			{	
				IStormChannel v_STM = (IStormChannel)CompList.GetByID(m_ASSET);
				if (v_STM != null) 
				{
					// Each endpoint type is taken from its asset, and each asset is reassigned to
					// itself so its current values pass through the setter. ID and ID2 mirror the
					// endpoint IDs, so the duplicate check and the save see the current ends.
					v_STM.UnitIDType = v_STM.UnitIDAsset.AssetType;
					v_STM.UnitIDAsset = v_STM.UnitIDAsset;

					v_STM.UnitID2Type = v_STM.UnitID2Asset.AssetType;
					v_STM.UnitID2Asset = v_STM.UnitID2Asset;

					v_STM.ID = v_STM.UnitIDAsset.ID;
					v_STM.ID2 = v_STM.UnitID2Asset.ID;

					// now validate the ID
					if (IsDuplicateID(v_STM))
					{
						// Both rejection branches reset res to Success and add only the localized
						// message lookup, so the update is skipped without a failure result and
						// the user sees just the message box.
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
							// A channel is rejected only when both ends share the ID and also the
							// asset key, for example from and to both "A1" on asset key 42. The
							// same ID on keys 42 and 57 is allowed.
							res = Result.Success;
							string strMessageKey = "ToFromSameEndpoints";
							res += LoadLocalString(ref strMessageKey, "ToFromSameEndpoints");
							OpenMessageBox(strMessageKey);			
						}
						else
						{
							// At this point res still holds the validation result that passed the
							// check above, so the base update runs.
							if (res.IsSuccess)
								res = base.DefaultUpdateRule();
						}
					}
				}
			}
			return res;
		}

		public Result Rule_swpLocation( params object[] keys)
		{
			Result res = Result.Success;
			// keys[0] must be a string naming the tab target, and it is passed to FillTab with
			// this applet's source ID. A call with no arguments throws IndexOutOfRangeException.
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Location.ascx");
			return res;
		}
		public Result Rule_swpStructural( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Structural.ascx");
			return res;
		}
		public Result Rule_swpAssociated( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Associated.ascx");
			// The associated tab also loads the safety message collection, and that result is
			// added to the fill result.
			res += LoadSafetyMessageCollection();
			return res;
		}
		public Result Rule_swpDrainConnections( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_DrainConnections.ascx");
			return res;
		}
		public Result Rule_swpAccess( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Access.ascx");
			return res;
		}
		public Result Rule_swpAttach( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Attachment.ascx");
			return res;
		}
		public Result Rule_swpComments( params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHViewer_Comments.ascx");
			return res;
		}

		#region Drain Connections

		public Result OnDrainConnectionsAdd()
		{
			Result res = Result.Success;
			
			// An asset key of 1 or less does nothing and returns Success. Otherwise the add dialog
			// opens with the asset key as its argument and OnDrainConnectionsLoadGrid as the
			// completion callback.
			if (this.m_AssetKey > 1)
			{
				EventDelegate eventDelegate = new EventDelegate(this.OnDrainConnectionsLoadGrid);
				res = base.CallChildApplet("Welririx.AssetManagement.Storm.AddDrainConnectionsSetupApplet", eventDelegate, new object[] {this.m_AssetKey});
			}
			return res;
		}

		public Result OnDrainConnectionsUpd(int DrainKey)
		{
			Result res = Result.Success;
			
			// The same guard applies to the connection key: 1 or less skips the update dialog.
			if (DrainKey > 1)
			{
				EventDelegate eventDelegate = new EventDelegate(this.OnDrainConnectionsLoadGrid);
				res = base.CallChildApplet("Welririx.AssetManagement.Storm.UpdateDrainConnectionsSetupApplet", eventDelegate, new object[] {DrainKey});
			}
			return res;
		}

		public Result OnDrainConnectionsLoadGrid(params object[] val)
		{
			Result result = Result.Success;
			// The component to reload is named by the InfoViewerComponentName state value, and a
			// missing value makes ToString throw. The grid is found by a control name containing
			// gDrainConnections. If the grid or the component is absent, Success is returned
			// without a refresh.
			string componentName = this.GetStateValue("InfoViewerComponentName").ToString();
			GridState gridState = (GridState) this.GetControlValueContaining("gDrainConnections");
			if (gridState != null)
			{
				IComponent component = base.CompList.GetByID(componentName);
				if (component != null)
				{
					// The reload result is discarded; only the grid refresh result is added.
					component.LoadByKey();
					result += gridState.Refresh(true);
				}
			}
			return result;
		}

		#endregion
	}
}
