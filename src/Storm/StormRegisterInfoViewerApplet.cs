using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Info viewer of a storm meter register: location and associated tabs; its look-up opens it with the asset key.
	/// </summary>
	public class StormRegisterInfoViewerApplet : AssetInfoViewerApplet
	{
		private const string m_ASSET = "StormMeterRegister";

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STMRCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Storm.StormRegisterApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/StormRegister/StormRegisterInfoViewer.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormMeterRegister", Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>Loads the meter register of the key and opens the viewer only when the load succeeds.</summary>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				InitInfoViewer(objKey, m_ASSET);
				Asset asset = (Asset)CompList.GetByID(m_ASSET);
				asset.AssetKey = Converter.CastToInt(objKey);
				result = asset.LoadByKey();
				if (result.IsSuccess)
				{
					result = OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Storm Meter Register.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>Stamps the tabs with this applet and loads the location tab up front.</summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			TabPane tpViewer = (TabPane)FindControl("TPViewer");
			if (tpViewer != null)
			{
				foreach (TabPage page in tpViewer.Controls)
				{
					page.AppletId = VContext.InstanceId;
					if (page.Method == "Rule_swpLocation")
						result = page.LoadContent(PagePath + "/StormRegister/STMRViewer_Location.ascx");
				}
			}
			Asset asset = (Asset)CompList.GetByID(m_ASSET);
			if (asset != null)
				result += InitialLoad(asset.AssetKey, (int)AssetType.StormMeterRegister);
			return result;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			Asset asset = (Asset)CompList.GetByID(m_ASSET);
			if (asset != null)
			{
				if (IsDuplicateID(asset))
				{
					string msg = "IDExists";
					result += LoadLocalString(ref msg, "IDExists");
					SetValidationMessage("EBUnitID", msg);
				}
				else
				{
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}

		public Result Rule_swpLocation(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormRegister/STMRViewer_Location.ascx");
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormRegister/STMRViewer_Associated.ascx");
			result += LoadSafetyMessageCollection();
			return result;
		}
	}
}
