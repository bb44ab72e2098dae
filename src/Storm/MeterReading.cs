/*
 * Holds storm meter readings and loads every reading of one meter. MeterReadingCollection filters
 * on the meter key held in MasterComponent and sorts by the clause SetOrderBy builds, so
 * SetOrderBy must be called before Load for an order to apply. Load finds the matching keys first
 * and then loads each reading in full.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>A reading of a storm meter, kept under the meter's key.</summary>
	public class MeterReading : BusinessComponent, IMeterReading
	{
		public MeterReading()
		{
			// The reader is created up front so that a new reading's ReadBy is not null and its
			// Name can be set directly.
			ReadBy = new MeterReader();
		}

		[ComponentKey]
		public int ReadingKey { get; set; }
		/// <summary>Key of the meter read.</summary>
		public int StormMeter { get; set; }
		public DateTime ReadingDateTime { get; set; }
		[Nested]
		public IMeterReader ReadBy { get; set; }
		public string Source { get; set; }
		public string Reason { get; set; }
		public double Reading { get; set; }
		public double Usage { get; set; }
		public double BillableUsage { get; set; }
		public string ReaderCode { get; set; }
		public bool IsEstimate { get; set; }
		public bool IsInitial { get; set; }
		public bool IsFinal { get; set; }
		public bool IsCycle { get; set; }
		public bool IsReadyToBill { get; set; }
		public bool IsCorrected { get; set; }
		public string FieldNotes { get; set; }
		public int Inspection { get; set; }
	}

	/// <summary>The user who read a meter, kept in the reading.</summary>
	public class MeterReader : BusinessComponent, IMeterReader
	{
		[ComponentKey]
		public string Name { get; set; }
	}

	/// <summary>The readings of one meter (StormMeter), in the order SetOrderBy gives.</summary>
	public class MeterReadingCollection : BusinessCollection<MeterReading>, IMeterReadingCollection
	{
		private string m_OrderBy;

		/// <summary>
		/// StormMeter has no storage of its own; it reads and writes MasterComponent, which holds
		/// the meter key.
		/// </summary>
		public int StormMeter { get { return MasterComponent; } set { MasterComponent = value; } }

		protected override string MasterColumn { get { return "StormMeter"; } }

		public Result SetOrderBy(string property, Welririx.Core.Data.OrderByDirection direction)
		{
			// This removes any double quote from the name and wraps the name in double quotes. For
			// example, Reading with DESC gives "Reading" DESC, and any other direction gives ASC.
			m_OrderBy = "\"" + property.Replace("\"", "") + "\" " + (direction == Welririx.Core.Data.OrderByDirection.DESC ? "DESC" : "ASC");
			return Result.Success;
		}

		public override Result Load()
		{
			// The collection is cleared first, so a reload replaces the earlier readings instead
			// of appending to them.
			Clear();
			var l_Where = new Welririx.Core.Data.DBOperativeCollection();
			l_Where.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Storm", "MeterReading.StormMeter", StormMeter));
			foreach (System.Data.DataRow l_Row in BusinessComponent.Search(typeof(MeterReading), l_Where, m_OrderBy).Rows)
			{
				// Only ReadingKey is taken from the search row; LoadByKey then fills each reading
				// in full.
				var l_Reading = new MeterReading { ReadingKey = Converter.CastToInt(l_Row["ReadingKey"]) };
				l_Reading.LoadByKey();
				List.Add(l_Reading);
			}
			// A meter with no readings leaves the collection empty and returns NoDataFound.
			return Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}
}
