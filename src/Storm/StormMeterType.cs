using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Storm meter type, keyed by its code: its register configuration and registers. A single-register
	/// type (Forward, Bidirectional) keeps the low register only; a HighLow type keeps both.
	/// </summary>
	public class StormMeterType : BusinessComponent, IStormMeterType
	{
		/// <summary>Result code of a create whose code is already taken.</summary>
		private const long m_PRIMARYKEYVIOLATION = 6011;

		[ComponentKey]
		public string Code { get; set; }
		public string Description { get; set; }
		public DateTime? EffectiveDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		/// <summary>A new type is Forward, the single-register layout the create form opens with.</summary>
		public MeterRegisterConfig Configuration { get; set; } = MeterRegisterConfig.Forward;
		/// <summary>Volume unit the registers read in.</summary>
		public string UnitOfMeasure { get; set; }
		public int LowRegisterNumberOfDials { get; set; }
		public int LowRegisterNumberOfDecimals { get; set; }
		public double LowRegisterMultiplier { get; set; }
		public int HighRegisterNumberOfDials { get; set; }
		public int HighRegisterNumberOfDecimals { get; set; }
		public double HighRegisterMultiplier { get; set; }

		/// <summary>Adds the meter type; a code already taken is a primary key violation.</summary>
		public Result CreateMeterType()
		{
			Result r = Add();
			if (r.Code == 2627) return new Result(this, m_PRIMARYKEYVIOLATION, ResultSeverity.Error, "A meter type with this code already exists");
			return r;
		}

		public Result ModifyMeterType()
		{
			return Update();
		}
	}
}
