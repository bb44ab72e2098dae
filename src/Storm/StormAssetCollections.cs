using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The pumps of one lift station (Site).</summary>
	public class StormPumpCollection : BusinessCollection<StormPump>, IStormPumpCollection
	{
		public int Site { get { return MasterComponent; } set { MasterComponent = value; } }
		protected override string MasterColumn { get { return "Site.AssetKey"; } }
	}

	/// <summary>The inlets that drain into one main (MainLine).</summary>
	public class StormInletCollection : BusinessCollection<StormInlet>, IStormInletCollection
	{
		public int MainLine { get { return MasterComponent; } set { MasterComponent = value; } }
		protected override string MasterColumn { get { return "MainLine.AssetKey"; } }
	}

	/// <summary>The service lines tapped into one main (MainLine).</summary>
	public class StormServiceLineCollection : BusinessCollection<StormServiceLine>, IStormServiceLineCollection
	{
		public int MainLine { get { return MasterComponent; } set { MasterComponent = value; } }
		protected override string MasterColumn { get { return "MainLine.AssetKey"; } }
	}

	/// <summary>The components installed on one meter (MasterComponent: the meter's key).</summary>
	public class StormMeterComponentCollection : BusinessCollection<StormMeterComponent>, IStormMeterComponentCollection
	{
		protected override string MasterColumn { get { return "StormMeter"; } }
	}
}
