/*
 * Declares one empty IndexHistory subclass for each of sixteen storm prefixes, and for each of
 * them an IndexHistoryCollection closed over that subclass. None of these types adds a member, so
 * every field and all loading come from the two base classes. Only the distinct type names set the
 * prefixes apart. The generic argument binds each collection to the entry class of the same
 * prefix.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Index values measured by the inspections, one table per prefix.</summary>
	public class STBFIndexHistory : IndexHistory { }
	/// <summary>
	/// The entry classes run in the same prefix order as the collections below, and the list
	/// includes STLS, whose link component is declared as a class of its own.
	/// </summary>
	public class STCHIndexHistory : IndexHistory { }
	public class STINIndexHistory : IndexHistory { }
	public class STLSIndexHistory : IndexHistory { }
	public class STLVIndexHistory : IndexHistory { }
	public class STMCIndexHistory : IndexHistory { }
	public class STMHIndexHistory : IndexHistory { }
	public class STMNIndexHistory : IndexHistory { }
	public class STMRIndexHistory : IndexHistory { }
	public class STMSIndexHistory : IndexHistory { }
	public class STMTIndexHistory : IndexHistory { }
	public class STNDIndexHistory : IndexHistory { }
	public class STPIndexHistory : IndexHistory { }
	public class STSBIndexHistory : IndexHistory { }
	public class STSLIndexHistory : IndexHistory { }
	public class STVIndexHistory : IndexHistory { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFIndexHistoryCollection : IndexHistoryCollection<STBFIndexHistory> { }
	/// <summary>
	/// Each collection's type argument is the entry class whose prefix matches its name; for
	/// example, STCHIndexHistoryCollection is over STCHIndexHistory.
	/// </summary>
	public class STCHIndexHistoryCollection : IndexHistoryCollection<STCHIndexHistory> { }
	public class STINIndexHistoryCollection : IndexHistoryCollection<STINIndexHistory> { }
	public class STLSIndexHistoryCollection : IndexHistoryCollection<STLSIndexHistory> { }
	public class STLVIndexHistoryCollection : IndexHistoryCollection<STLVIndexHistory> { }
	public class STMCIndexHistoryCollection : IndexHistoryCollection<STMCIndexHistory> { }
	public class STMHIndexHistoryCollection : IndexHistoryCollection<STMHIndexHistory> { }
	public class STMNIndexHistoryCollection : IndexHistoryCollection<STMNIndexHistory> { }
	public class STMRIndexHistoryCollection : IndexHistoryCollection<STMRIndexHistory> { }
	/// <summary>
	/// The two lists pair up prefix for prefix, so adding or removing a prefix means changing both
	/// lists.
	/// </summary>
	public class STMSIndexHistoryCollection : IndexHistoryCollection<STMSIndexHistory> { }
	public class STMTIndexHistoryCollection : IndexHistoryCollection<STMTIndexHistory> { }
	public class STNDIndexHistoryCollection : IndexHistoryCollection<STNDIndexHistory> { }
	public class STPIndexHistoryCollection : IndexHistoryCollection<STPIndexHistory> { }
	public class STSBIndexHistoryCollection : IndexHistoryCollection<STSBIndexHistory> { }
	public class STSLIndexHistoryCollection : IndexHistoryCollection<STSLIndexHistory> { }
	public class STVIndexHistoryCollection : IndexHistoryCollection<STVIndexHistory> { }
}
