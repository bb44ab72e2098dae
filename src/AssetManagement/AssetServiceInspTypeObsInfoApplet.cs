using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation list of an inspection type: shows the observation collection under m_CL_SERVINSPTYPEOBS
	/// and edits one observation under m_CL_OBSERVATION, through the popup m_APP_SERVDETAILPOP.
	/// </summary>
	public class AssetServiceInspTypeObsInfoApplet : AssetInspectionSetupApplet
	{
		/// <summary>CompList key of the observation collection.</summary>
		protected string m_CL_SERVINSPTYPEOBS
		{
			get { return "ServInspTypeObsList"; }
		}

		/// <summary>CompList key of the single observation.</summary>
		protected string m_CL_OBSERVATION
		{
			get { return "ServInspTypeObs"; }
		}

		/// <summary>Observation detail popup applet.</summary>
		protected virtual string m_APP_SERVDETAILPOP
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type observation component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the observations of the inspection type with the key, with a new observation in the form.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = Result.Success;
			SaveStateValue("InspType", Converter.CastToInt(p_InspType));
			Binder.Set(this, m_CL_SERVINSPTYPEOBS + ".MasterComponent", p_InspType);
			r += CompList.GetByID(m_CL_SERVINSPTYPEOBS).Load();
			r += NewListRecord();
			r += OpenSetupView("AssetServiceInspTypeObsInfo.ascx", "Inspection type observations");
			return r;
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			SetOpenRule("gdObservations", "OnSelectObservation");
			return r;
		}

		/// <summary>Opens the observation of the row in the form; its code is shown, not changed.</summary>
		public Result OnSelectObservation(object p_Key)
		{
			Result r = OpenRecord(m_CL_OBSERVATION, m_MON_SERVINSPTYPEOBS, p_Key);
			r += ShowObsCode();
			return r;
		}

		public Result OnNewObservation()
		{
			Result r = NewListRecord();
			r += ShowObsCode();
			return r;
		}

		/// <summary>Adds or changes the observation in the form; its code must be new within the inspection type.</summary>
		public Result OnSaveObservation()
		{
			Result r = SaveListRecord(m_CL_OBSERVATION, m_CL_SERVINSPTYPEOBS, "gdObservations");
			r += ShowObsCode();
			return r;
		}

		/// <summary>
		/// The code box takes a code for a new observation only: a stored observation's severities are kept under
		/// its code, so its code is shown read-only.
		/// </summary>
		private Result ShowObsCode()
		{
			return EnableControl("ebObsCode", !CompList.GetByID(m_CL_OBSERVATION).IsLoaded);
		}

		/// <summary>Picks or makes the observation's detail page through the popup.</summary>
		public Result OnObsDetailPagePop()
		{
			return CallChildApplet(m_APP_SERVDETAILPOP, new EventDelegate(OnObsDetailPagePicked));
		}

		private Result OnObsDetailPagePicked(params object[] p_Values)
		{
			if (p_Values.Length > 0) ((ServiceInspectionTypeObservation)CompList.GetByID(m_CL_OBSERVATION)).DetailPage = Converter.CastToString(p_Values[0]);
			return Result.Success;
		}

		/// <summary>A new observation of the inspection type in the form.</summary>
		protected override Result NewListRecord()
		{
			Result r = NewRecord(m_CL_OBSERVATION, m_MON_SERVINSPTYPEOBS);
			if (r.IsSuccess) ((ServiceInspectionTypeObservation)CompList.GetByID(m_CL_OBSERVATION)).InspectionType.InspectionType = GetStateValue<int>("InspType");
			return r;
		}
	}
}
