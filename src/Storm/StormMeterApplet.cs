using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Creates a storm meter from its create page: the ID must be new, then the meter is added and the status
	/// applet shows it.
	/// </summary>
	public class StormMeterApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeter"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/StormMeter/CreateStormMeterAsset.aspx"; }
		}

		/// <summary>True when a meter with the ID loads; a fresh component keeps the one in CompList untouched.</summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Asset l_Meter = (Asset)NewComponent("Welririx.AssetManagement.Storm.StormMeter");
			l_Meter.ID = UnitID;
			return !l_Meter.LoadByID().IsNoDataFound;
		}

		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			if (r.IsSuccess)
			{
				Asset l_Meter = (Asset)NewComponent("Welririx.AssetManagement.Storm.StormMeter");
				l_Meter.AutoLoad = false;
				r += CompList.Add(l_Meter, m_ASSET);
			}
			return r;
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			return InitialLoad((int)AssetType.StormMeter);
		}

		public Result FinishRule()
		{
			Result r = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					Asset l_Meter = (Asset)CompList.GetByID(m_ASSET);
					if (DoesUnitIDExist(l_Meter.ID))
					{
						string l_Message = "IDExists";
						r += LoadLocalString(ref l_Message, "IDExists");
						OpenMessageBox(l_Message);
					}
					else
					{
						r += l_Meter.AddAsset();
						if (r.IsSuccess)
						{
							if (!IsNewWindow)
								ReturnToHomePage();
							string l_Message = "SuccessAdded";
							r += LoadLocalString(ref l_Message, "SuccessAdded");
							CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, l_Meter.AssetKey, l_Message, l_Meter.ID, "Welririx.AssetManagement.Storm.StormMeterInfoViewerApplet", l_Meter.AssetKey);
							IsClean = true;
						}
					}
				}
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return r;
		}
	}
}
