using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Reading of a storm meter.</summary>
	public interface IMeterReading : IComponent
	{
		/// <summary>Key of the reading.</summary>
		int ReadingKey { get; set; }

		/// <summary>Date and time of the reading.</summary>
		DateTime ReadingDateTime { get; set; }

		/// <summary>Who read the meter.</summary>
		IMeterReader ReadBy { get; set; }

		/// <summary>Source of the reading.</summary>
		string Source { get; set; }

		/// <summary>Reason of the reading.</summary>
		string Reason { get; set; }

		/// <summary>The reading.</summary>
		double Reading { get; set; }

		/// <summary>Usage since the previous reading.</summary>
		double Usage { get; set; }

		/// <summary>Billable usage.</summary>
		double BillableUsage { get; set; }

		/// <summary>Meter reader code.</summary>
		string ReaderCode { get; set; }

		/// <summary>Whether the reading is an estimate.</summary>
		bool IsEstimate { get; set; }

		/// <summary>Whether this is the initial reading.</summary>
		bool IsInitial { get; set; }

		/// <summary>Whether this is the final reading.</summary>
		bool IsFinal { get; set; }

		/// <summary>Whether this is a cycle reading.</summary>
		bool IsCycle { get; set; }

		/// <summary>Whether the reading is ready to bill.</summary>
		bool IsReadyToBill { get; set; }

		/// <summary>Whether the reading was corrected.</summary>
		bool IsCorrected { get; set; }

		/// <summary>Field notes.</summary>
		string FieldNotes { get; set; }

		/// <summary>Number of the inspection the reading was taken in.</summary>
		int Inspection { get; set; }
	}
}
