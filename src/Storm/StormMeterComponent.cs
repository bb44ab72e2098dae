using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter component asset; active while it has no expire date or one after today.</summary>
	public class StormMeterComponent : Asset, IStormMeterComponent
	{
		public StormMeterComponent()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormMeterComponent, "STMC");
		}

		/// <summary>Key of the meter the component is installed on.</summary>
		public int StormMeter { get; set; }
	}
}
