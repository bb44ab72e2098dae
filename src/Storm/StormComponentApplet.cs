using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Creates a storm meter component from its create page: the ID must be new, then the component is added
	/// (as an asset when its class is one) and the status applet shows it.
	/// </summary>
	public class StormComponentApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeterComponent"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/StormComponent/CreateStormComponentAsset.aspx"; }
		}

		/// <summary>True when a component with the ID loads; a fresh component keeps the one in CompList untouched.</summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			IStormMeterComponent l_Component = (IStormMeterComponent)NewComponent("Welririx.AssetManagement.Storm.StormMeterComponent");
			l_Component.ID = UnitID;
			return !l_Component.LoadByID().IsNoDataFound;
		}

		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			if (r.IsSuccess)
			{
				IStormMeterComponent l_Component = (IStormMeterComponent)NewComponent("Welririx.AssetManagement.Storm.StormMeterComponent");
				if (l_Component == null) return new Result(this, 30181, ResultSeverity.Error, "No component class Welririx.AssetManagement.Storm.StormMeterComponent");
				l_Component.AutoLoad = false;
				r += CompList.Add(l_Component, m_ASSET);
			}
			return r;
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			return InitialLoad((int)AssetType.StormMeterComponent);
		}

		public Result FinishRule()
		{
			Result r = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					IStormMeterComponent l_Component = (IStormMeterComponent)CompList.GetByID(m_ASSET);
					if (DoesUnitIDExist(l_Component.ID))
					{
						string l_Message = "IDExists";
						r += LoadLocalString(ref l_Message, "IDExists");
						OpenMessageBox(l_Message);
					}
					else
					{
						Asset l_Asset = l_Component as Asset;
						r += l_Asset != null ? l_Asset.AddAsset() : l_Component.Add();
						if (r.IsSuccess)
						{
							if (!IsNewWindow)
								ReturnToHomePage();
							string l_Message = "SuccessAdded";
							r += LoadLocalString(ref l_Message, "SuccessAdded");
							CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, l_Component.AssetKey, l_Message, l_Component.ID, null, l_Component.AssetKey);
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
