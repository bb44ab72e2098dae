using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter component asset; active while it has no expire date or one after today.</summary>
	public class StormMeterComponent : BusinessComponent, IStormMeterComponent
	{
		[ComponentKey]
		public int AssetKey { get; set; }
		public string ID { get; set; }
		public string UnitDesc { get; set; }
		/// <summary>Key of the meter the component is installed on.</summary>
		public int StormMeter { get; set; }
		public DateTime? ExpireDate { get; set; }
	}
}
