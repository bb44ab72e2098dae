/*
 * Exercises the inspection-type editor through the backflow and channel inspection-type applets.
 * One test adds a type, then adds its index, detail page, observation, severity and component type
 * from the type's hub. Another checks that a repeated code is refused, and a third checks that
 * saves are refused without the access-group right. RowKey turns a row's visible text into the key
 * a grid open event needs by reading the current page's HTML, so it must be called while that grid
 * is on screen. InspectionTypeAccessTests runs in its own collection with a NoInspTypeSite
 * fixture, apart from the Site the other tests share.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Storm.Tests
{
	/// <summary>The inspection-type editor (AssetInspectionTypeApplet and its panels), through the backflow and channel applets.</summary>
	[Collection("site")]
	public class InspectionTypeTests
	{
		private readonly Site m_Site;
		public InspectionTypeTests(Site site) { m_Site = site; }

		/// <summary>The key of the grid row that shows the text.</summary>
		private static string RowKey(Browser b, string grid, string text)
		{
			// Scans each table row lazily from <tr> to the nearest </tr>, across line breaks, and
			// returns the key from the first row holding both the text and a grid|open|key" link.
			// For a row with gdInspTypes|open|17" and BF1 it returns 17; it returns null when no
			// row matches.
			foreach (Match l_Row in Regex.Matches(b.Html, "<tr>.*?</tr>", RegexOptions.Singleline))
			{
				// The grid name is escaped so it matches literally, and the captured key runs up
				// to the next double quote.
				Match l_Key = Regex.Match(l_Row.Value, Regex.Escape(grid) + "\\|open\\|([^\"]+)\"");
				if (l_Key.Success && l_Row.Value.Contains(text)) return l_Key.Groups[1].Value;
			}
			return null;
		}

		[Fact]
		public void SetUpATypeWithItsIndexDetailPageObservationSeverityAndComponentType()
		{
			var b = new Browser(m_Site);
			b.Start("STBFInspectionTypeApplet");
			b.Click("btnInspTypes");
			b.Click("btnSave", "ebCode", "BF1", "ebDescription", "Backflow test");
			// The new type is opened by its grid key, expired and closed, then opened again so the
			// sub-panels can be reached from its hub.
			b.GridEvent("gdInspTypes", "open", RowKey(b, "gdInspTypes", "BF1"));
			b.Click("btnExpire");
			b.Click("btnClose");
			b.GridEvent("gdInspTypes", "open", RowKey(b, "gdInspTypes", "BF1"));

			// Each sub-panel is opened from the hub, saved and closed back to it. The detail page
			// step clicks ebDetailCode and btnCreatePage before saving PG1, then saves the page
			// once more.
			b.Click("btnIndexes");
			b.Click("btnSave", "ebIndexCode", "IX", "ebIndexDescription", "Wear index");
			b.Click("btnClose");
			b.Click("btnDetailPages");
			b.Click("btnAdd");
			b.Click("ebDetailCode");
			b.Click("btnCreatePage");
			b.Click("btnSave", "ebDetailCode", "PG1", "ebDetailDescription", "Test page");
			Assert.Equal("PG1", b.ValueOf("ebDetailCode"));
			b.Click("btnSave");
			b.Click("btnClose");
			b.Click("btnObservations");
			b.Click("btnSave", "ebObsCode", "OB1", "ebObsDescription", "Seal worn");
			b.Click("btnClose");
			// Severities belong to an observation, so OB1 is opened from the observations grid
			// before btnSeverities is clicked.
			b.GridEvent("gdObservations", "open", RowKey(b, "gdObservations", "OB1"));
			b.Click("btnSeverities");
			b.Click("btnSave", "ebSevCode", "HI", "ebSevDescription", "High");
			b.Click("btnClose");
			b.Click("btnComponents");
			b.Click("btnAdd", "ebComponentCode", "SEAL", "ebComponentDescription", "Seal");
			b.Click("btnClose");

			string l_Hub = b.Html;
			// Every item added must appear on the hub, and so must today's date in yyyy-MM-dd
			// form.
			foreach (string l_Text in new[] { "Wear index", "PG1", "Seal worn", "High", "SEAL", ServerToday() }) Assert.Contains(l_Text, l_Hub);
			// The type's InspectionType value links the severity and detail rows to it, and its
			// AccessGroup is a path ending in the type's code.
			string l_Type = m_Site.Rows("SELECT InspectionType FROM STBFServiceInspectionType WHERE Code = 'BF1'")[0]["InspectionType"];
			Assert.Equal("Asset Management/Storm/Backflow Preventer/Inspections/BF1", m_Site.Rows("SELECT AccessGroup FROM STBFServiceInspectionType WHERE Code = 'BF1'")[0]["AccessGroup"]);
			Assert.Single(m_Site.Rows("SELECT * FROM STBFServiceInspectionTypeObSeverity WHERE ObservationDefinitionKey_InspectionType_InspectionType = " + l_Type + " AND ObservationDefinitionKey_ObservationCode = 'OB1' AND Code = 'HI'"));
			Assert.Single(m_Site.Rows("SELECT * FROM STBFServiceInspectionTypeDetail WHERE InspectionType_InspectionType = " + l_Type + " AND DetailCode = 'PG1'"));
			Assert.Single(m_Site.Rows("SELECT * FROM STBFComponentType WHERE Code = 'SEAL'"));
		}

		/// <summary>
		/// Reads the local clock of the machine running the tests.
		/// </summary>
		private static string ServerToday() { return System.DateTime.Today.ToString("yyyy-MM-dd"); }

		[Fact]
		public void ACodeAlreadyUsedIsRefused()
		{
			var b = new Browser(m_Site);
			b.Start("STCHInspectionTypeApplet");
			b.Click("btnInspTypes");
			b.Click("btnSave", "ebCode", "CH1");
			// Saving CH1 a second time must fail with DuplicateRecord, keep the entered
			// description on the form and leave a single CH1 row.
			b.Click("btnSave", "ebCode", "CH1", "ebDescription", "again");
			Assert.Contains("DuplicateRecord", b.Html);
			Assert.Equal("again", b.ValueOf("ebDescription"));
			Assert.Single(m_Site.Rows("SELECT * FROM STCHServiceInspectionType WHERE Code = 'CH1'"));
		}
	}

	/// <summary>
	/// A separate collection gives these tests a NoInspTypeSite fixture instead of the shared Site.
	/// </summary>
	[CollectionDefinition("noinsptype")]
	public class NoInspTypeCollection : ICollectionFixture<NoInspTypeSite> { }

	/// <summary>Without the right of the backflow inspection types' parent access group, types are not saved.</summary>
	[Collection("noinsptype")]
	public class InspectionTypeAccessTests
	{
		private readonly Site m_Site;
		public InspectionTypeAccessTests(NoInspTypeSite site) { m_Site = site; }

		[Fact]
		public void SaveIsRefused()
		{
			var b = new Browser(m_Site);
			b.Start("STBFInspectionTypeApplet");
			b.Click("btnInspTypes");
			b.Click("btnSave", "ebCode", "BF9");
			Assert.Contains("NoAccess", b.Html);
			// The whole table is checked, not only BF9.
			Assert.Empty(m_Site.Rows("SELECT * FROM STBFServiceInspectionType"));
		}
	}
}
