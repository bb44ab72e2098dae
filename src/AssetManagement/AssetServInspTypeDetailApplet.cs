using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type detail screen: shows the type registered as InspType; Save (DefaultSaveRule)
	/// stores it and closes.
	/// </summary>
	public class AssetServInspTypeDetailApplet : AssetInspectionSetupApplet
	{
		/// <summary>Opens the inspection type with the key.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = LoadRecord("InspType", p_InspType);
			r += OpenSetupView("AssetServInspTypeDetail.ascx", "Inspection type");
			return r;
		}
	}
}
