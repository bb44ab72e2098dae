/*
 * Runs the create-asset workflow for storm inlets. SetDefaultValues registers a new StormInlet
 * component in CompList under the key StormInlet, and the later steps fetch it back by that key.
 * InitialLoad fills four unit-of-measure drop-downs with LENGTH units and then runs the shared
 * load for the storm inlet asset type. OnNextFromCreateAsset and FinishRule both reject a unit ID
 * that already exists. FinishRule then adds the asset, updates the associated assets and opens a
 * status applet for the new key.
 */
using System;

using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web;
using Welririx.UI.Web.Validation;
using Welririx.Log;

namespace Welririx.AssetManagement.Storm
{
	public class StormInletApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		#region Overriden Properties

		protected override string m_ASSET	{ get { return "StormInlet"; } }

        public override string CreatePageURL
        {
            get
            {
                return this.PagePath + "/StormInlet/CreateStormInletAsset.aspx";
            }
        }
        public override string AddPageURL
        {
            get { return this.PagePath + "/StormInlet/StormInletAdd.aspx"; }
        }

		#endregion

		#region Methods

		/// <summary>
		/// A separate component is built just for the lookup, so the one held in CompList is not
		/// changed. Any result other than no-data-found, including a different failure, counts as
		/// the ID existing.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result l_result = Result.Success;
            IStormInlet l_StormInlet = (IStormInlet)NewComponent("Welririx.AssetManagement.Storm.StormInlet");
            l_StormInlet.ID = UnitID;
			l_result = l_StormInlet.LoadByID();

			return !l_result.IsNoDataFound;
		}

		#endregion

		#region Overriden Methods

		protected override Result SetDefaultValues()
		{
			Result retVal = base.SetDefaultValues();

            // The component is registered only when the base defaults succeed; otherwise no
            // StormInlet component is added.
            if (retVal.IsSuccess)
            {
                IStormInlet l_StormInlet = (IStormInlet)NewComponent("Welririx.AssetManagement.Storm.StormInlet");
                l_StormInlet.AutoLoad = false;
                l_StormInlet.ProcessCollectionsRecursively = true;
                CompList.Add(l_StormInlet, m_ASSET);
            }
			return retVal;
		}
		
		protected override Result InitialLoad()
		{
			Result retval = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			retval += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			retval += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			retval += LoadUOMDropDownBox("ddbIDepthUOM", "LENGTH");
			retval += LoadUOMDropDownBox("ddbODepthUOM", "LENGTH");

			// Each step's result is merged with += and the steps do not stop at the first failure,
			// so the shared load runs even if a drop-down fails to fill.
			retval += InitialLoad((int)AssetType.StormInlet);

			return retval;
		}
		
		/// <summary>
		/// Called from "Next" of CreateAsset Screen to move it on to CreateAssetSpecAndLoc
		/// Overriden here to check that the user didnt enter a repeat of MuunitID.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result retVal = Result.Success;
			// If validation fails or no component is found, retVal stays Success and the base next
			// step is never called.
			if (ValidatePageControls())
			{
                IStormInlet l_StormInlet = (IStormInlet)CompList.GetByID(m_ASSET);
				if (l_StormInlet != null)
				{
					if(DoesUnitIDExist(l_StormInlet.ID))
					{
						// retVal is reset to Success, so the duplicate ID appears as a validation
						// message on EBUnitID and does not fail the call. The step does not
						// advance.
						retVal = Result.Success;
						string Message = "IDExists";
						retVal += LoadLocalString(ref Message, "IDExists");
						SetValidationMessage("EBUnitID", Message);
					}
					else 
					{
						retVal = base.OnNextFromCreateAsset();
					}
				}
			}
			return retVal;
		}

		#endregion

		public Result FinishRule()
		{
			Result retVal = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					retVal = ValidateChildApplets();
					// The method continues only when child validation succeeded with Information
					// severity. A success at any other severity does nothing further.
					if (retVal.IsSuccess
						&& retVal.Severity == ResultSeverity.Information)
					{
                        IStormInlet l_StormInlet = (IStormInlet)CompList.GetByID(m_ASSET);
						if (l_StormInlet != null)
						{
							if(DoesUnitIDExist(l_StormInlet.ID))
							{
								retVal = Result.Success;
								string Message = "IDExists";
								retVal += LoadLocalString(ref Message, "IDExists");
								OpenMessageBox(Message);
							}
							else
							{
								// The validation result is kept and AddAsset's result is added to
								// it. Associated assets are updated with the component's AssetKey
								// only if the add succeeded.
								retVal += l_StormInlet.AddAsset();

								if (retVal.IsSuccess)
									retVal += UpdateAssocAssets(l_StormInlet.AssetKey);

								if (retVal.IsSuccess)
								{
									// When not in a new window, the applet returns to the home
									// page first. The key and unit ID are read after AddAsset, and
									// the status applet is opened in both cases.
									if (!IsNewWindow)
										ReturnToHomePage();
									
									int key = l_StormInlet.AssetKey;
									string unitId = l_StormInlet.ID;
									string successMsg = "SuccessAdded";
									retVal += LoadLocalString(ref successMsg, "SuccessAdded");
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, key, successMsg, unitId, "Welririx.AssetManagement.Storm.StormInletInfoViewerApplet", key);
									
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception is shown in an error box, and the method returns whatever retVal
				// held when the exception was thrown.
				OpenErrorBox (ex);
			}
			return retVal;
		}

	}
}
