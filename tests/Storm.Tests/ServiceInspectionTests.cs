/*
 * Drives the backflow service-inspection applets through a Browser session on the shared "site"
 * fixture, then checks the pages and the database rows that Site.Rows reads back. The constructor
 * builds, once, the inspection type SI with its index, observation, severity, component type and
 * instructions, plus the backflow preventer SI-BF, and every test relies on them. Create saves a
 * new inspection and leaves the browser on its update view, so most tests continue from there.
 * RowKey finds the grid key of a row by its visible text, for rows whose keys the tests cannot
 * know in advance. Each test uses its own scheduled date or number so rows left by other tests do
 * not match its checks.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Storm.Tests
{
	/// <summary>
	/// Service inspections through the backflow applets: create (with the pick lists), look up, update with its tabs,
	/// add an observation, open the instructions and delete; on an inspection type SI and a backflow preventer SI-BF.
	/// </summary>
	[Collection("site")]
	public class ServiceInspectionTests
	{
		/// <summary>
		/// The site fixture of the "site" collection: every Browser and every database query in
		/// these tests goes to it.
		/// </summary>
		private readonly Site m_Site;
		/// <summary>
		/// xUnit builds a new instance for each test, so this flag is static and keeps the setup to
		/// one run per process.
		/// </summary>
		private static bool s_SetUp;

		public ServiceInspectionTests(Site site)
		{
			m_Site = site;
			// The flag is set only after SetUpTypeAndAsset returns, so a setup that throws is
			// tried again by the next test's constructor.
			if (s_SetUp) return;
			SetUpTypeAndAsset();
			s_SetUp = true;
		}

		/// <summary>Type SI (index IX, observation OB with severity HI, component type SIV, instructions) and backflow preventer SI-BF.</summary>
		private void SetUpTypeAndAsset()
		{
			var b = new Browser(m_Site);
			b.Start("STBFInspectionTypeApplet");
			b.Click("btnInspTypes");
			// Each Click sets the listed controls (ID, value pairs) before it posts; the other
			// fields go as the page shows them.
			b.Click("btnSave", "ebCode", "SI", "ebDescription", "Service check");
			b.Click("btnClose");
			// The new type's grid key is read from the page by its description, since the database
			// assigns it.
			b.GridEvent("gdInspTypes", "open", RowKey(b, "gdInspTypes", "open", "Service check"));
			b.Click("btnTypeDetail");
			// OpenTheInstructionsOfTheType looks for this text.
			b.Click("btnSave", "ebInstructions", "Shut the line first.");
			b.Click("btnIndexes");
			b.Click("btnSave", "ebIndexCode", "IX", "ebIndexDescription", "Wear index");
			b.Click("btnClose");
			b.Click("btnObservations");
			b.Click("btnSave", "ebObsCode", "OB", "ebObsDescription", "Seal leaks");
			b.Click("btnClose");
			// Severities and component types are added under the opened observation, so the
			// observation row must be opened first.
			b.GridEvent("gdObservations", "open", RowKey(b, "gdObservations", "open", "Seal leaks"));
			b.Click("btnSeverities");
			b.Click("btnSave", "ebSevCode", "HI", "ebSevDescription", "High");
			b.Click("btnClose");
			b.Click("btnComponents");
			b.Click("btnAdd", "ebComponentCode", "SIV", "ebComponentDescription", "Check valve");
			b.Click("btnClose");
			b.Start("StormBackflowApplet");
			// The asset is made through a wizard: the unit ID is set on the first step, then
			// Finish saves it.
			b.Click("btnNext", "EBUnitID", "SI-BF");
			b.Click("btnFinish");
		}

		/// <summary>The key of the grid row (with the action button) that shows the text.</summary>
		private static string RowKey(Browser b, string grid, string action, string text)
		{
			// Singleline lets a row span lines, and the lazy match keeps each match to a single
			// row.
			foreach (Match l_Row in Regex.Matches(b.Html, "<tr>.*?</tr>", RegexOptions.Singleline))
			{
				// Takes the key between "grid|action|" and the closing quote of the attribute,
				// e.g. "gdInspTypes|open|5\"" gives "5".
				Match l_Key = Regex.Match(l_Row.Value, Regex.Escape(grid) + "\\|" + action + "\\|([^\"]+)\"");
				// The first row that has both the action and the text anywhere in its HTML wins.
				if (l_Key.Success && l_Row.Value.Contains(text)) return l_Key.Groups[1].Value;
			}
			// With null, GridEvent's pattern ends in "action|" and so takes whichever row of that
			// action comes first.
			return null;
		}

		/// <summary>Creates an inspection of type SI on SI-BF; the update applet shows it. Returns its number.</summary>
		private static string Create(Browser b, string scheduled)
		{
			b.Start("STBFCreateServiceInspApplet");
			b.Click("saveButton", "ACAsset", "SI-BF", "inspTypeEditBox", "SI", "scheduledDateEditBox", scheduled);
			// Null when the view shows no ebInspKey, for instance after a refused save.
			return b.ValueOf("ebInspKey");
		}

		[Fact]
		public void CreateWithAnIndexValueASampleUnitAndAnObservationFromThePickLists()
		{
			var b = new Browser(m_Site);
			b.Start("STBFCreateServiceInspApplet");
			b.Click("button2", "ACAsset", "SI-BF", "inspTypeEditBox", "SI");
			// Posting the asset and type fills the description from the type set up as "Service
			// check".
			Assert.Equal("Service check", b.ValueOf("description"));
			b.GridEvent("GridIndexes", "change", "IX");
			// Clicking ebObsCode's pop button posts the index value and opens the observation pick
			// list, sGrid.
			b.Click("ebObsCode", "ebIndexValue", "4.5");
			b.GridEvent("sGrid", "open", RowKey(b, "sGrid", "open", "Seal leaks"));
			b.Click("ebSeverity");
			b.GridEvent("sGrid", "open", RowKey(b, "sGrid", "open", "High"));
			b.Click("ebCompType");
			// The component pick list is keyed by the code itself.
			b.GridEvent("sGrid", "open", "SIV");
			Assert.Equal("OB", b.ValueOf("ebObsCode"));
			Assert.Equal("HI", b.ValueOf("ebSeverity"));
			Assert.Equal("SIV", b.ValueOf("ebCompType"));
			// Unit U1 of 2 by 3: the Area check below expects 6.
			b.Click("btnAddSampleUnit", "ebUnitNumber", "U1", "ebUnitLength", "2", "ebUnitWidth", "3");
			b.Click("btnAddObservation", "ddbSampleUnit", "U1");
			// The completed date, not the scheduled one, becomes the IndexDate of the index
			// history.
			b.Click("saveButton", "scheduledDateEditBox", "2030-03-01", "completedDateEditBox", "2030-03-02");

			string l_Number = b.ValueOf("ebInspKey");
			Assert.Contains("<h2>Service inspection " + l_Number + "</h2>", b.Html);
			// Indexing [0] throws when no row was saved, which fails the test.
			var l_Insp = m_Site.Rows("SELECT * FROM STBFServiceInspection WHERE InspectionNumber = " + l_Number)[0];
			Assert.Equal("SI-BF", l_Insp["AssetID"]);
			// The same asset type 87 that the safety test keys its message on.
			Assert.Equal("87", l_Insp["AssetType"]);
			Assert.Equal("2030-03-01 00:00:00", l_Insp["ScheduledDate"]);
			var l_History = m_Site.Rows("SELECT * FROM STBFIndexHistory WHERE InspectionNumber = " + l_Number)[0];
			Assert.Equal("IX", l_History["IndexCode"]);
			Assert.Equal("4.5", l_History["IndexValue"]);
			Assert.Equal("2030-03-02 00:00:00", l_History["IndexDate"]);
			var l_Obs = m_Site.Rows("SELECT * FROM STBFServiceInspectionObservation WHERE InspectionNumber = " + l_Number)[0];
			Assert.Equal("OB|HI|SIV|U1", l_Obs["ObservationCode"] + "|" + l_Obs["Severity"] + "|" + l_Obs["ComponentType"] + "|" + l_Obs["SampleUnit"]);
			Assert.Equal("6", m_Site.Rows("SELECT Area FROM STBFInspectionSampleUnit WHERE InspectionNumber = " + l_Number)[0]["Area"]);
		}

		[Fact]
		public void LookUpByScheduledDateRangeAndByNumber()
		{
			var b = new Browser(m_Site);
			string l_June = Create(b, "2031-06-15");
			string l_July = Create(b, "2031-07-15");
			b.Start("STBFLookupServiceInspApplet");
			// The range 2031-06-01 to 2031-06-30 takes in the June inspection and not the July
			// one.
			b.Click("btnSearch", "srSchedDate$from", "2031-06-01", "srSchedDate$to", "2031-06-30");
			// The trailing quote keeps a key such as "12" from matching "123".
			Assert.Contains("gLookupInsp|open|" + l_June + "\"", b.Html);
			Assert.DoesNotContain("gLookupInsp|open|" + l_July + "\"", b.Html);
			// The date range is cleared so that only the number filters.
			b.Click("btnSearch", "srSchedDate$from", "", "srSchedDate$to", "", "ebInspNum", l_July);
			Assert.Contains("gLookupInsp|open|" + l_July + "\"", b.Html);
			Assert.DoesNotContain("gLookupInsp|open|" + l_June + "\"", b.Html);
		}

		[Fact]
		public void ALookupThatMatchesNothingSaysSo()
		{
			var b = new Browser(m_Site);
			b.Start("STBFLookupServiceInspApplet");
			b.Click("btnSearch", "inspTypeEditBox", "NOSUCHTYPE");
			Assert.Contains("<div class=\"message\">NoInspectionsFound</div>", b.Html);
			Assert.Contains("No rows.", b.Html);
		}

		[Fact]
		public void OpenFromTheLookupVisitEveryTabChangeAndSave()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-01-10");
			b.Tab("tpServiceInsp", "tabUsage");
			b.Click("btnClose");
			// Key "100" followed by the number, e.g. number 7 gives 1007, so each inspection gets
			// its own schedule and usage keys.
			m_Site.Rows("INSERT INTO ResourceSchedule (ScheduleKey, ActivityType, ActivityKey, ResourceKind, ResourceID, Description) VALUES (100" + l_Number + ", 'STBFServiceInspection', " + l_Number + ", 'VEH', 'TRUCK-7', 'Crew truck')");
			m_Site.Rows("INSERT INTO ResourceUsage (UsageKey, ActivityType, ActivityKey, ResourceKind, ResourceID, Quantity) VALUES (100" + l_Number + ", 'STBFServiceInspection', " + l_Number + ", 'EQ', 'PUMP-3', 2.5)");

			b.Start("STBFLookupServiceInspApplet");
			b.Click("btnSearch", "ebInspNum", l_Number);
			// The inspection is reopened from the lookup after the insertions, so its tabs load
			// the new rows.
			b.GridEvent("gLookupInsp", "open", l_Number);
			b.Tab("tpServiceInsp", "tabSafety");
			b.Tab("tpServiceInsp", "tabAttachments");
			b.Tab("tpServiceInsp", "tabComments");
			b.Tab("tpServiceInsp", "tabUsage");
			Assert.Contains("PUMP-3", b.Html);
			b.Tab("tpServiceInsp", "tabSchedules");
			Assert.Contains("TRUCK-7", b.Html);
			b.Tab("tpServiceInsp", "tabInformation");
			b.GridEvent("GridIndexes", "change", "IX");
			// A saved inspection goes back to the lookup applet, as checked below.
			b.Click("btnSave", "ebIndexValue", "7", "crewLeaderEditBox", "Lee", "HTMLComments1", "All fine");

			Assert.Contains("<h2>STBFLookupServiceInspApplet</h2>", b.Html);
			var l_Insp = m_Site.Rows("SELECT * FROM STBFServiceInspection WHERE InspectionNumber = " + l_Number)[0];
			Assert.Equal("Lee", l_Insp["CrewLeader"]);
			Assert.Equal("All fine", l_Insp["Comments"]);
			Assert.Equal("7", m_Site.Rows("SELECT IndexValue FROM STBFIndexHistory WHERE InspectionNumber = " + l_Number)[0]["IndexValue"]);
		}

		[Fact]
		public void TheSafetyTabListsTheMessagesOfTheAssetType()
		{
			// The table is created only if the site has not made it yet.
			m_Site.Rows("CREATE TABLE IF NOT EXISTS SafetyMessage (SafetyMessageKey INTEGER, AssetType INTEGER, Message TEXT)");
			// Only message 901 carries SI-BF's asset type 87, so 902 must not be listed.
			m_Site.Rows("INSERT INTO SafetyMessage (SafetyMessageKey, AssetType, Message) VALUES (901, 87, 'Shut both valves'), (902, 30, 'Test the air')");
			var b = new Browser(m_Site);
			Create(b, "2032-08-10");
			b.Tab("tpServiceInsp", "tabSafety");
			Assert.Contains("<td>Shut both valves</td>", b.Html);
			Assert.DoesNotContain("Test the air", b.Html);
		}

		[Fact]
		public void AddAnObservationToAnInspection()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-02-10");
			b.Click("btnAddObservation");
			b.Click("ebObsCode");
			b.GridEvent("sGrid", "open", RowKey(b, "sGrid", "open", "Seal leaks"));
			b.Click("btnSave", "ebObsComment", "Dripping");
			// After saving the observation the browser is back on the same inspection.
			Assert.Equal(l_Number, b.ValueOf("ebInspKey"));
			Assert.Contains("Dripping", b.Html);
			Assert.Equal("OB", m_Site.Rows("SELECT * FROM STBFServiceInspectionObservation WHERE InspectionNumber = " + l_Number)[0]["ObservationCode"]);
		}

		[Fact]
		public void OpenTheInstructionsOfTheType()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-03-10");
			b.Click("infoButton");
			Assert.Contains("Shut the line first.", b.Html);
			b.Click("btnClose");
			// Closing the instructions returns to the inspection they were opened from.
			Assert.Equal(l_Number, b.ValueOf("ebInspKey"));
		}

		[Fact]
		public void DeleteAnInspectionWithItsIndexHistories()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-04-10");
			b.Start("STBFLookupServiceInspApplet");
			b.Click("btnSearch", "ebInspNum", l_Number);
			b.GridEvent("gLookupInsp", "delete", l_Number);
			Assert.Empty(m_Site.Rows("SELECT * FROM STBFServiceInspection WHERE InspectionNumber = " + l_Number));
			// Deleting the inspection also removes its index history rows.
			Assert.Empty(m_Site.Rows("SELECT * FROM STBFIndexHistory WHERE InspectionNumber = " + l_Number));
		}

		[Fact]
		public void DeletingAnInspectionThatIsGoneSaysSo()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-05-10");
			var l_Other = new Browser(m_Site);
			// Both sessions search before either one deletes, so the second grid still lists the
			// row.
			foreach (Browser l_B in new[] { b, l_Other })
			{
				l_B.Start("STBFLookupServiceInspApplet");
				l_B.Click("btnSearch", "ebInspNum", l_Number);
			}
			b.GridEvent("gLookupInsp", "delete", l_Number);
			// The second delete targets a row that the first already removed.
			l_Other.GridEvent("gLookupInsp", "delete", l_Number);
			Assert.Contains("<div class=\"message\">InspectionNotFound</div>", l_Other.Html);
		}

		[Fact]
		public void SavingWithTheScheduledDateEmptyIsRefused()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-06-10");
			b.Click("btnSave", "scheduledDateEditBox", "", "crewEditBox", "Night crew");
			Assert.Contains("scheduledDateEditBox: A value is required.", b.Html);
			// Null and empty both pass: the refused save must not have stored "Night crew".
			Assert.Equal("", m_Site.Rows("SELECT Crew FROM STBFServiceInspection WHERE InspectionNumber = " + l_Number)[0]["Crew"] ?? "");
		}

		[Fact]
		public void ATypeOrAssetNotOfTheAssetTypeIsRefused()
		{
			var b = new Browser(m_Site);
			b.Start("STBFCreateServiceInspApplet");
			b.Click("saveButton", "ACAsset", "SI-BF", "inspTypeEditBox", "NOSUCH", "scheduledDateEditBox", "2033-01-01");
			Assert.Contains("<div class=\"message\">InvalidInspectionType</div>", b.Html);
			// This click sets only the asset and type; the remaining fields are posted as the
			// refused view shows them.
			b.Click("saveButton", "ACAsset", "NO-ASSET", "inspTypeEditBox", "SI");
			Assert.Contains("<div class=\"message\">InvalidAsset</div>", b.Html);
			// No inspection exists with this date after either refused attempt.
			Assert.Empty(m_Site.Rows("SELECT * FROM STBFServiceInspection WHERE ScheduledDate = '2033-01-01 00:00:00'"));
		}

		[Fact]
		public void AnObservationOrSeverityNotOfTheTypeIsRefused()
		{
			var b = new Browser(m_Site);
			string l_Number = Create(b, "2032-07-10");
			b.Click("btnAddObservation");
			// ZZ is not an observation of type SI.
			b.Click("btnSave", "ebObsCode", "ZZ");
			Assert.Contains("<div class=\"message\">InvalidObservation</div>", b.Html);
			// OB is valid, so the check moves on to the severity.
			b.Click("btnSave", "ebObsCode", "OB", "ebSeverity", "ZZ");
			Assert.Contains("<div class=\"message\">InvalidSeverity</div>", b.Html);
			Assert.Empty(m_Site.Rows("SELECT * FROM STBFServiceInspectionObservation WHERE InspectionNumber = " + l_Number));
		}
	}
}
