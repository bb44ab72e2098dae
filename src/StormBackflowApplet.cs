/*
 * Drives the creation of a storm backflow preventer asset. SetDefaultValues puts a new preventer
 * component into CompList under m_ASSET, and InitialLoad fills the size unit drop-down and runs
 * the base load for this asset type. Both OnNextFromCreateAsset and FinishRule reject an ID that
 * already loads from storage before they go on. FinishRule then saves the asset, updates its
 * associated assets and opens a status applet that points to the info viewer.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Foundation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class StormBackflowApplet : Welririx.AssetManagement.AssetManagementApplet
    {
        /// <summary>
        /// Key under which the preventer component is stored in CompList and looked up by the later
        /// steps.
        /// </summary>
        protected override string m_ASSET { get { return "StormBackflowPreventer"; } }

		public override string CreatePageURL
		{
			get { return base.PagePath + "/StormBackflow/CreateStormBackflowAsset.aspx"; }
		}
		public override string AddPageURL
		{
			get { return base.PagePath + "/StormBackflow/StormBackflowAdd.aspx"; }
		}

        /// <summary>
        /// Builds a separate component, sets its ID and loads by that ID. Any result other than
        /// no-data-found counts as existing, so a load that fails for another reason also returns
        /// true.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;

            IStormBackflowPreventer unit = (IStormBackflowPreventer)this.NewComponent("Welririx.AssetManagement.Storm.StormBackflowPreventer");

			unit.ID = UnitID;

			result = unit.LoadByID();

			return !result.IsNoDataFound;
		}

        protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The preventer is added only when the base defaults succeed; later steps check the
			// lookup for null before using it.
			if (result.IsSuccess)
			{
                IStormBackflowPreventer unit = (IStormBackflowPreventer)this.NewComponent("Welririx.AssetManagement.Storm.StormBackflowPreventer");
				// These settings are applied before the unit enters CompList, so every later
				// lookup gets the configured instance.
				unit.AutoLoad = false;
				unit.ProcessCollectionsRecursively = true;

				CompList.Add(unit, m_ASSET);
			}
			return result;
		}

        protected override Result InitialLoad()
        {
            Result result = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			result = LoadUOMDropDownBox("ddbSize", "LENGTH");

			// The base load runs even when the drop-down load failed, and the two results are
			// combined.
			result += base.InitialLoad((int)AssetType.StormBackflowPreventer);

			return result;
        }

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			// When page validation fails, nothing else happens and Success is returned.
			if (ValidatePageControls())
			{
                IStormBackflowPreventer unit = (IStormBackflowPreventer)CompList.GetByID(m_ASSET);

				if (unit != null)
				{
					// For a duplicate ID, the result is reset and combined with the
					// localized-string load, the message is attached to the EBUnitID field, and
					// the base step is skipped.
					if (DoesUnitIDExist(unit.ID))
					{
						result = Result.Success;
						string errorMessage = "IDExists";
						result += this.LoadLocalString(ref errorMessage, "IDExists");
						this.SetValidationMessage("EBUnitID", errorMessage);
					}
					else
					{
						result = base.OnNextFromCreateAsset();
					}
				}
			}

			return result;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();

					// Goes on only when child validation succeeded with Information severity.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
                        IStormBackflowPreventer unit = (IStormBackflowPreventer)CompList.GetByID(m_ASSET);

						if (unit != null)
						{
							// Here a duplicate ID is reported in a message box instead of a field
							// message.
							if (DoesUnitIDExist(unit.ID))
							{
								result = Result.Success;
								string errorMessage = "IDExists";
								result += this.LoadLocalString(ref errorMessage, "IDExists");
								OpenMessageBox(errorMessage);
							}
							else
							{
								result += unit.AddAsset();

								if (result.IsSuccess)
								{
									// Associated assets are updated only after AddAsset succeeds,
									// using the AssetKey the save assigned.
									result += UpdateAssocAssets(unit.AssetKey);
								}

								if (result.IsSuccess)
								{
									// Outside a new window, ReturnToHomePage is called before the
									// status applet opens.
									if (!IsNewWindow)
										ReturnToHomePage();

									int AssetKey = unit.AssetKey;
									string AssetID = unit.ID;
									string safety = "SuccessAdded";
									result += this.LoadLocalString(ref safety, "SuccessAdded");

									// The status applet receives the new key, the success text and
									// the ID, plus the info viewer applet name and the key again
									// so it can open that viewer.
									result += CallChildApplet(
										"Welririx.AssetManagement.AssetManagementStatusApplet",
										null,
										true,
										AssetKey,
										safety,
										AssetID,
										"Welririx.AssetManagement.Storm.StormBackflowInfoViewerApplet",
										AssetKey
									);

									// The form is marked clean only after the whole success path
									// has run.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions are shown and swallowed, and the method returns whatever result had
				// built up.
				OpenErrorBox(e);
			}

			return result;
		}
	}
}
