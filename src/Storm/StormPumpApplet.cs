using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Creates a storm pump from its create page: the ID must be new, then the pump is added and the status
	/// applet shows it.
	/// </summary>
	public class StormPumpApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "StormPump"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/StormPump/CreateStormPumpAsset.aspx"; }
		}

		/// <summary>True when a pump with the ID loads; a fresh component keeps the one in CompList untouched.</summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			IStormPump l_Pump = (IStormPump)NewComponent("Welririx.AssetManagement.Storm.StormPump");
			l_Pump.ID = UnitID;
			return !l_Pump.LoadByID().IsNoDataFound;
		}

		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			if (r.IsSuccess)
			{
				IStormPump l_Pump = (IStormPump)NewComponent("Welririx.AssetManagement.Storm.StormPump");
				l_Pump.AutoLoad = false;
				r += CompList.Add(l_Pump, m_ASSET);
			}
			return r;
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			return InitialLoad((int)AssetType.STPPump);
		}

		public Result FinishRule()
		{
			Result r = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					IStormPump l_Pump = (IStormPump)CompList.GetByID(m_ASSET);
					if (DoesUnitIDExist(l_Pump.ID))
					{
						string l_Message = "IDExists";
						r += LoadLocalString(ref l_Message, "IDExists");
						OpenMessageBox(l_Message);
					}
					else
					{
						r += ((Asset)l_Pump).AddAsset();
						if (r.IsSuccess)
						{
							if (!IsNewWindow)
								ReturnToHomePage();
							string l_Message = "SuccessAdded";
							r += LoadLocalString(ref l_Message, "SuccessAdded");
							CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, l_Pump.AssetKey, l_Message, l_Pump.ID, "Welririx.AssetManagement.Storm.StormPumpInfoViewerApplet", l_Pump.AssetKey);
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
