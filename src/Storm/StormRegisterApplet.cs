using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Creates a storm meter register from its create page: the ID must be new, then the register is added and the status
	/// applet shows it.
	/// </summary>
	public class StormRegisterApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeterRegister"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/StormRegister/CreateStormRegisterAsset.aspx"; }
		}

		/// <summary>True when a register with the ID loads; a fresh component keeps the one in CompList untouched.</summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Asset l_Register = (Asset)NewComponent("Welririx.AssetManagement.Storm.StormMeterRegister");
			l_Register.ID = UnitID;
			return !l_Register.LoadByID().IsNoDataFound;
		}

		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			if (r.IsSuccess)
			{
				Asset l_Register = (Asset)NewComponent("Welririx.AssetManagement.Storm.StormMeterRegister");
				l_Register.AutoLoad = false;
				r += CompList.Add(l_Register, m_ASSET);
			}
			return r;
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			return InitialLoad((int)AssetType.StormMeterRegister);
		}

		public Result FinishRule()
		{
			Result r = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					Asset l_Register = (Asset)CompList.GetByID(m_ASSET);
					if (DoesUnitIDExist(l_Register.ID))
					{
						string l_Message = "IDExists";
						r += LoadLocalString(ref l_Message, "IDExists");
						OpenMessageBox(l_Message);
					}
					else
					{
						r += l_Register.AddAsset();
						if (r.IsSuccess)
						{
							if (!IsNewWindow)
								ReturnToHomePage();
							string l_Message = "SuccessAdded";
							r += LoadLocalString(ref l_Message, "SuccessAdded");
							CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, l_Register.AssetKey, l_Message, l_Register.ID, "Welririx.AssetManagement.Storm.StormRegisterInfoViewerApplet", l_Register.AssetKey);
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
