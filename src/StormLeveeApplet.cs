using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Messages;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Core.Data;	

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormLeveeApplet.
	/// </summary>
	public class StormLeveeApplet : AssetManagementApplet
	{
		#region Class Member Variable Declarations
		#endregion Class Member Variable Declarations

		#region Properties
		protected override string m_ASSET
		{
            get { return "StormLevee"; }
		}
		public override string CreatePageURL
		{
            get { return PagePath + "/StormLevee/CreateStormLeveeAsset.aspx"; }
		}
		public override string AddPageURL
		{
            get { return PagePath + "/StormLevee/StormLeveeAdd.aspx"; }
		}
        #endregion Properties

		#region Private Methods
		/// <summary>
		/// True unless loading by this ID reports no data, so any other load failure also counts as
		/// the ID existing and blocks creation.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			IStormLevee stormLevee = (IStormLevee)this.NewComponent("Welririx.AssetManagement.Storm.StormLevee");
			stormLevee.ID = UnitID;

			result = stormLevee.LoadByID();
			return !result.IsNoDataFound;
		}
		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Sets the component as a property of 
		/// this applet for subsequent use by other methods.
		/// </summary>
		/// <returns>True if successful.</returns>
		protected override Result SetDefaultValues()
		{
			Result m_hrResult = base.SetDefaultValues();

			// Only created when absent, so a levee already in the list keeps its entered values
			// across calls.
			if (this.CompList.GetByID(m_ASSET) == null)
			{
				IStormLevee stormLevee = (IStormLevee)ServerApplication.NewComponent(
					"Welririx.AssetManagement.Storm.StormLevee",null, this.CurrentUser);
				// Set so the levee's child collections are processed with it.
				stormLevee.ProcessCollectionsRecursively = true;
				this.CompList.Add(stormLevee, m_ASSET);
			}

			return m_hrResult;
		}

		/// <summary>
		/// All nine unit drop-downs list length units; a failure in one is added to the result but
		/// does not stop the rest.
		/// </summary>
		protected override Result InitialLoad()
		{
		    Result hrResult = Result.Success;

            //Title the port page
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			// set the Length, Width, Height, waveWallHeight, WaveWallThick, FBNorm, FBWave, UpSlope and DownSlope DDL
			hrResult += LoadUOMDropDownBox("ddbLengthUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbWidthUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbHeightUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbWHeightUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbWThickUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbFBNormUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbFBWaveUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbUSlopeUOM","LENGTH");
			hrResult += LoadUOMDropDownBox("ddbDSlopeUOM","LENGTH");

			//Now call up to the base method to get the rest of the fields.
			hrResult += this.InitialLoad((int)AssetType.StormLevee);

			return hrResult;
		}

		/// <summary>
		/// A duplicate ID shows a message on the unit ID box and stays on the page instead of
		/// moving on.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result m_hrResult = Result.Success;

			if (this.ValidatePageControls())
			{
				IStormLevee stormLevee = (IStormLevee)CompList.GetByID(m_ASSET);
				if (stormLevee != null)
				{
					if (this.DoesUnitIDExist(stormLevee.ID))
					{
						// Resets the result so the duplicate ID is reported as a message, not a
						// failure.
						m_hrResult = Result.Success;
						string IDExistsMsgStr = "IDExists";
						m_hrResult += this.LoadLocalString(ref IDExistsMsgStr, "IDExists");
						this.SetValidationMessage("EBUnitID", IDExistsMsgStr);
					}
					else
					{
						m_hrResult = base.OnNextFromCreateAsset();
					}
				}
			}
			return m_hrResult;
		}


		/// <summary>
		/// This rule does the following:
		///
		/// 1) Validates the Page Controls.
		/// 2) Validates the applet.
		/// 3) Saves the Storm Levee object.
		/// 4) Saves the Associated Assets.
		/// 5) Returns to the Home Page
		/// </summary>
		/// <returns></returns>		
		public Result FinishRule()
		{
			Result m_hrResult = Result.Success;

			try
			{
				if(this.ValidatePageControls())
				{
					//
					// When adding a new asset, pre-validate that the UnitID doesn't already
					// exist.  This can't be checked for in ValidatePageControls as it has
					// no ID yet.
					//
					m_hrResult=this.ValidateChildApplets();
					// Carries on only when validation succeeded with information severity; any
					// other outcome is reported as a failure.
					if(m_hrResult.IsSuccess && m_hrResult.Severity == ResultSeverity.Information)
					{
						IStormLevee stormLevee = (IStormLevee)CompList.GetByID(m_ASSET);
						if (stormLevee != null)
						{
							// Checked again here because the ID may have been taken after the
							// create step passed.
							if (this.DoesUnitIDExist(stormLevee.ID))
							{
								m_hrResult = Result.Success;
								string IDExistsMsgStr = "IDExists";
								m_hrResult += this.LoadLocalString(ref IDExistsMsgStr, "IDExists");
								this.OpenMessageBox(IDExistsMsgStr);
							}
							else
							{
								// The associated assets are saved only after the add succeeds,
								// since they need the new asset key.
								m_hrResult += stormLevee.AddAsset();
								if(m_hrResult.IsSuccess)
								{
									//save the associated assets ....
									m_hrResult+=this.UpdateAssocAssets(stormLevee.AssetKey);
								}
								if(m_hrResult.IsSuccess)
								{
									if(!this.IsNewWindow)
										this.ReturnToHomePage();
									// The key and ID are read after the add, so they hold the
									// saved values for the status applet.
									int inKey = stormLevee.AssetKey;
									string idStr = stormLevee.ID;
									string successMsg = "SuccessAdded";
									m_hrResult += this.LoadLocalString(ref successMsg, "SuccessAdded");
									this.CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
										null,(object)true,inKey,successMsg,idStr,
										"Welririx.AssetManagement.Storm.StormLeveeInfoViewerApplet",inKey);
									// Marked clean only on full success so the page does not warn
									// about unsaved changes.
									this.IsClean=true;
								}
							}
						}
					}
					else
					{
						m_hrResult=Result.Failure;
					}
				}
                else
                {
                    m_hrResult = Result.Failure;
                }
            }
            catch (Exception ex)
            {
                // An exception is shown in an error box; the result returned is the one held
                // before the throw.
                this.OpenErrorBox(ex);
            }
            return m_hrResult;
        }
		#endregion Public Methods
	}
}
