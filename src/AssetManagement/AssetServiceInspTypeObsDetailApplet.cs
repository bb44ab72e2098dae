using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation detail screen: shows the observation registered as InspTypeObs; Save
	/// (DefaultSaveRule) stores it and closes.
	/// </summary>
	public class AssetServiceInspTypeObsDetailApplet : AssetInspectionSetupApplet
	{
		/// <summary>Opens the observation with the key.</summary>
		public override Result InitView(object p_Observation)
		{
			Result r = LoadRecord("InspTypeObs", p_Observation);
			r += OpenSetupView("AssetServiceInspTypeObsDetail.ascx", "Observation");
			return r;
		}
	}
}
