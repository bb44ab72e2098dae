/*
 * Drives the storm asset info viewers end to end. Each test adds assets through their create
 * applets, then opens a viewer, either from the status page or by starting the viewer applet with
 * an asset key. It switches tabs and edits fields or uses a tab's grid, then checks both the
 * rendered HTML and the rows in the site's database. Create must come before btnOpenViewer,
 * because that button is clicked on the status page Create leaves, and the viewer then shows the
 * asset created last. Every test uses its own IV- IDs, since all classes in the site collection
 * share one Site fixture.
 */
using Xunit;

namespace Storm.Tests
{
	/// <summary>The info viewers (AssetInfoViewerApplet subclasses) with their tabs, and the jobs started from them.</summary>
	[Collection("site")]
	public class InfoViewerTests
	{
		/// <summary>
		/// The collection's shared Site, used both to build each Browser and to query the database
		/// directly through Rows.
		/// </summary>
		private readonly Site m_Site;
		public InfoViewerTests(Site site) { m_Site = site; }

		/// <summary>Adds an asset through its create applet's first page and leaves the browser on the status page.</summary>
		private static void Create(Browser b, string applet, params string[] idValues)
		{
			// The id/value pairs go with the Finish click, so the asset is saved from the applet's
			// first page; the URL check stops the test at once if the save did not reach the
			// status page.
			b.Start(applet);
			b.Click("btnFinish", idValues);
			Assert.Contains("/AssetManagementStatus.aspx", b.Url);
		}

		private string KeyOf(string table, string id)
		{
			// Takes the AssetKey of the first row with that ID; if no such row exists the index
			// throws, so a missing asset fails the test here rather than later.
			return m_Site.Rows("SELECT AssetKey FROM " + table + " WHERE ID = '" + id + "'")[0]["AssetKey"];
		}

		[Fact]
		public void OpenAnInletFromItsStatusPageChangeItAndSave()
		{
			var b = new Browser(m_Site);
			// The viewer is opened from the status page Create leaves, so it shows IV-IN1 without
			// any key lookup.
			Create(b, "StormInletApplet", "EBUnitID", "IV-IN1");
			b.Click("btnOpenViewer");
			Assert.Contains("/Storm/StormInlet/StormInletInfoViewer.aspx", b.Url);
			Assert.Equal("IV-IN1", b.ValueOf("EBUnitID"));
			// The save below picks ft from the length unit list, so the test first checks that the
			// Structural tab renders that option.
			b.Tab("TPViewer", "swpStructural");
			Assert.Contains("<option value=\"ft\">ft</option>", b.Html);
			b.Click("btnSave", "EBAssetDescription", "Kerb inlet", "EBLength", "4.5", "ddbLengthUOM", "ft");
			Assert.Contains("<div class=\"message\">SuccessUpdated</div>", b.Html);

			// Screen fields map to differently named columns: EBAssetDescription to UnitDesc,
			// EBLength to Length and ddbLengthUOM to LengthUOM.
			var l_Inlet = m_Site.Rows("SELECT * FROM StormInlet WHERE ID = 'IV-IN1'")[0];
			Assert.Equal("Kerb inlet", l_Inlet["UnitDesc"]);
			Assert.Equal("4.5", l_Inlet["Length"]);
			Assert.Equal("ft", l_Inlet["LengthUOM"]);
		}

		[Fact]
		public void TheInOutMainsTabListsTheMainsOfAManhole()
		{
			var b = new Browser(m_Site);
			Create(b, "StormManholeApplet", "EBUnitID", "IV-MH1");
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND1");
			Create(b, "StormMainApplet", "ACMainFrom", "IV-ND1", "ACMainTo", "IV-MH1");
			// The manhole was not the last asset created, so its viewer is started by key;
			// btnOpenViewer on the status page would open the main instead.
			b.Start("StormManholeInfoViewerApplet", KeyOf("StormManhole", "IV-MH1"));
			b.Tab("TPViewer", "swpInOutMains");
			// The main runs from the node into the manhole, so its row reads In, then the from ID,
			// then the to ID.
			Assert.Contains("<td>In</td><td>IV-ND1</td><td>IV-MH1</td>", b.Html);
		}

		[Fact]
		public void AddAndChangeADrainConnectionOfAChannel()
		{
			var b = new Browser(m_Site);
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND2");
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND3");
			// The channel runs from IV-ND2 to IV-ND3 and is created last, so btnOpenViewer below
			// opens it.
			Create(b, "StormChannelApplet", "ACChannelFrom", "IV-ND2", "ACChannelTo", "IV-ND3");
			b.Click("btnOpenViewer");
			b.Tab("TPViewer", "swpDrainConnections");
			// An add event carries an empty key and moves to the drain connection setup page,
			// whose button1 saves and returns to the viewer.
			b.GridEvent("gDrainConnections", "add", "");
			Assert.Contains("/Storm/StormChannel/DrainConnectionsSetup.aspx", b.Url);
			b.Click("button1", "ebIndicator", "IV-DR1", "ebActivity", "kerb", "ebLowValue", "300", "ebUOM", "mm");
			Assert.Contains("/StormChannelInfoViewer.aspx", b.Url);
			Assert.Contains("<td>IV-DR1</td><td>kerb</td>", b.Html);

			// ebIndicator is stored as DrainID and ebActivity as DrainType. The row must point at
			// the channel through StormChannelDrainageConnectionKey_AssetKey, and the channel is
			// found by its start node IV-ND2 in UnitIDAsset_ID.
			var l_Drain = m_Site.Rows("SELECT * FROM StormChannelDrainageConnection WHERE DrainID = 'IV-DR1'")[0];
			Assert.Equal(m_Site.Rows("SELECT AssetKey FROM StormChannel WHERE UnitIDAsset_ID = 'IV-ND2'")[0]["AssetKey"], l_Drain["StormChannelDrainageConnectionKey_AssetKey"]);
			// A change event is keyed by the row's DrainageKey and reloads the saved values, so
			// only ebActivity has to be resent.
			b.GridEvent("gDrainConnections", "change", l_Drain["DrainageKey"]);
			Assert.Equal("kerb", b.ValueOf("ebActivity"));
			b.Click("button1", "ebActivity", "grate");
			Assert.Contains("<td>IV-DR1</td><td>grate</td>", b.Html);
			Assert.Equal("grate", m_Site.Rows("SELECT DrainType FROM StormChannelDrainageConnection WHERE DrainID = 'IV-DR1'")[0]["DrainType"]);
		}

		[Fact]
		public void AddChangeAndDeleteMeterReadings()
		{
			var b = new Browser(m_Site);
			Create(b, "StormMeterApplet", "EBUnitID", "IV-MT1");
			// The key is read before the viewer opens and is later used to filter MeterReading by
			// its StormMeter column.
			string l_Meter = KeyOf("StormMeter", "IV-MT1");
			b.Click("btnOpenViewer");
			b.Tab("TPViewer", "swpReadings");
			b.GridEvent("gridReading", "add", "");
			Assert.Contains("/Storm/StormMeter/ManageSTMTReading.aspx", b.Url);
			// Each reading needs its own add event and save, and each save returns the browser to
			// the meter viewer.
			b.Click("btnSave", "ebReadingDate", "2024-03-01 08:30", "ebReading", "120.5");
			b.GridEvent("gridReading", "add", "");
			b.Click("btnSave", "ebReadingDate", "2024-04-01 08:30", "ebReading", "150");
			Assert.Contains("/StormMeterInfoViewer.aspx", b.Url);
			// Sorted by ReadingDateTime, index 0 is the earlier reading (120.5) and index 1 the
			// later one (150).
			var l_Readings = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Meter + " ORDER BY ReadingDateTime");
			Assert.Equal(2, l_Readings.Count);
			// The grid lists the later reading first: 150 appears in the HTML before 120.5, the
			// opposite of the query's order.
			Assert.True(b.Html.IndexOf("<td>150</td>") < b.Html.IndexOf("<td>120.5</td>"));

			// The earlier reading is changed to 125 by resending only ebReading.
			b.GridEvent("gridReading", "change", l_Readings[0]["ReadingKey"]);
			Assert.Equal("120.5", b.ValueOf("ebReading"));
			b.Click("btnSave", "ebReading", "125");
			Assert.Contains("<td>125</td>", b.Html);
			// Both rows are deleted by key, which leaves the table with none for this meter and
			// the grid with its empty text.
			b.GridEvent("gridReading", "delete", l_Readings[1]["ReadingKey"]);
			b.GridEvent("gridReading", "delete", l_Readings[0]["ReadingKey"]);
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Meter));
			Assert.Contains("No rows.", b.Html);
		}

		[Fact]
		public void TheLocationPopupShowsTheAreaEnteredEachTimeItOpens()
		{
			var b = new Browser(m_Site);
			Create(b, "StormMeterApplet", "EBUnitID", "IV-MT3");
			// IF NOT EXISTS lets this test and TheDefaultLocationGivesAMeterItsParcelsID create
			// the Address and AssetLocation tables in either order on the shared site. Each test
			// inserts rows with its own keys.
			m_Site.Rows("CREATE TABLE IF NOT EXISTS Address (AddressKey INTEGER, Line TEXT); INSERT INTO Address (AddressKey, Line) VALUES (911, '9 Popup Lane')");
			m_Site.Rows("CREATE TABLE IF NOT EXISTS AssetLocation (AssetLocationKey INTEGER, Address_AddressKey INTEGER, AssetType_AssetType INTEGER, Area TEXT, Parcel_ParcelKey INTEGER); INSERT INTO AssetLocation (AssetLocationKey, Address_AddressKey, AssetType_AssetType, Area) VALUES (912, 911, 88, 'NORTH')");
			b.Click("btnOpenViewer");
			b.Tab("TPViewer", "swpLocation");
			// Saving with this address and an area opens the second location popup, whose
			// EBEquipArea must show the area just entered.
			b.Click("btnSave", "uccAddress", "9 Popup Lane", "EBArea", "EAST");
			Assert.Contains("/AssetLocationInfoPopup2.aspx", b.Url);
			Assert.Equal("EAST", b.ValueOf("EBEquipArea"));
			// After Cancel only EBArea is resent, and the reopened popup must show WEST, not the
			// EAST it showed the first time.
			b.Click("btnCancel");
			b.Click("btnSave", "EBArea", "WEST");
			Assert.Equal("WEST", b.ValueOf("EBEquipArea"));
		}

		[Fact]
		public void AfterNextTheInletsTabListsTheNextMainsInlets()
		{
			var b = new Browser(m_Site);
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND6");
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND7");
			Create(b, "StormMainApplet", "ACMainFrom", "IV-ND6", "ACMainTo", "IV-ND7");
			Create(b, "StormMainApplet", "ACMainFrom", "IV-ND7", "ACMainTo", "IV-ND6");
			Create(b, "StormInletApplet", "EBUnitID", "IV-IN4");
			Create(b, "StormInletApplet", "EBUnitID", "IV-IN5");
			// Two mains join the same nodes in opposite directions. Ordered by AssetKey,
			// l_Mains[0] is the main whose viewer is started and l_Mains[1] is the one Next must
			// move to.
			var l_Mains = m_Site.Rows("SELECT AssetKey FROM StormMain WHERE UnitIDAsset_ID IN ('IV-ND6', 'IV-ND7') ORDER BY AssetKey");
			// Nothing on screen links inlets to mains here, so each inlet is tied to one main
			// directly: IV-IN4 to the lower key and IV-IN5 to the higher.
			m_Site.Rows("UPDATE StormInlet SET MainLine_AssetKey = " + l_Mains[0]["AssetKey"] + " WHERE ID = 'IV-IN4'; UPDATE StormInlet SET MainLine_AssetKey = " + l_Mains[1]["AssetKey"] + " WHERE ID = 'IV-IN5'");
			b.Start("StormMainInfoViewerApplet", l_Mains[0]["AssetKey"]);
			b.Tab("TPViewer", "swpServiceConnections");
			b.Tab("TPViewer", "swpStormInlets");
			Assert.Contains("<td>IV-IN4</td>", b.Html);
			// After Next the inlets tab must list only the next main's inlet, IV-IN5, and drop
			// IV-IN4.
			b.Click("btnNext");
			Assert.Contains("<td>IV-IN5</td>", b.Html);
			Assert.DoesNotContain("<td>IV-IN4</td>", b.Html);
		}

		[Fact]
		public void TheDefaultLocationGivesAMeterItsParcelsID()
		{
			// The location data is written before the meter exists: AssetLocation 903 links
			// address 901 to parcel 902, whose ID is IV-PCL.
			m_Site.Rows("CREATE TABLE IF NOT EXISTS Address (AddressKey INTEGER, Line TEXT)");
			m_Site.Rows("CREATE TABLE IF NOT EXISTS StormParcel (ParcelKey INTEGER, ParcelID TEXT)");
			m_Site.Rows("CREATE TABLE IF NOT EXISTS AssetLocation (AssetLocationKey INTEGER, Address_AddressKey INTEGER, AssetType_AssetType INTEGER, Area TEXT, Parcel_ParcelKey INTEGER)");
			m_Site.Rows("INSERT INTO Address (AddressKey, Line) VALUES (901, '5 Weir Ln')");
			m_Site.Rows("INSERT INTO StormParcel (ParcelKey, ParcelID) VALUES (902, 'IV-PCL')");
			m_Site.Rows("INSERT INTO AssetLocation (AssetLocationKey, Address_AddressKey, AssetType_AssetType, Parcel_ParcelKey) VALUES (903, 901, 88, 902)");
			var b = new Browser(m_Site);
			Create(b, "StormMeterApplet", "EBUnitID", "IV-MT2");
			b.Click("btnOpenViewer");
			// Saving with that address opens the location popup, and Yes accepts it, which fills
			// the parcel on the viewer.
			b.Click("btnSave", "uccAddress", "5 Weir Ln");
			Assert.Contains("/AssetLocationInfoPopup.aspx", b.Url);
			b.Click("btnYes");
			Assert.Equal("IV-PCL", b.ValueOf("EBParcel"));
			var l_Meter = m_Site.Rows("SELECT * FROM StormMeter WHERE ID = 'IV-MT2'")[0];
			// Both the parcel key and its ID must be stored on the meter, so the joined text must
			// read 902 IV-PCL.
			Assert.Equal("902 IV-PCL", l_Meter["Parcel_ParcelKey"] + " " + l_Meter["Parcel_ParcelID"]);
		}

		[Fact]
		public void AnotherInletsIDIsNotSaved()
		{
			var b = new Browser(m_Site);
			Create(b, "StormInletApplet", "EBUnitID", "IV-IN2");
			Create(b, "StormInletApplet", "EBUnitID", "IV-IN3");
			b.Click("btnOpenViewer");
			// The viewer shows IV-IN3, the inlet created last. Giving it IV-IN2's ID must be
			// refused, leaving exactly one row under each ID.
			b.Click("btnSave", "EBUnitID", "IV-IN2");
			Assert.Contains("<span class=\"validation\">IDExists</span>", b.Html);
			Assert.Single(m_Site.Rows("SELECT * FROM StormInlet WHERE ID = 'IV-IN2'"));
			Assert.Single(m_Site.Rows("SELECT * FROM StormInlet WHERE ID = 'IV-IN3'"));
		}

		[Fact]
		public void AMainToItsOwnStartIsNotSaved()
		{
			var b = new Browser(m_Site);
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND4");
			Create(b, "StormNodeApplet", "EBUnitID", "IV-ND5");
			Create(b, "StormMainApplet", "ACMainFrom", "IV-ND4", "ACMainTo", "IV-ND5");
			b.Click("btnOpenViewer");
			// Setting the end to the start node IV-ND4 must be refused. UnitIDAsset_ID holds the
			// start and UnitID2Asset_ID the end, which must still be IV-ND5.
			b.Click("btnSave", "ACMainTo", "IV-ND4");
			Assert.Contains("<div class=\"message\">ToFromSameEndpoints</div>", b.Html);
			Assert.Equal("IV-ND5", m_Site.Rows("SELECT UnitID2Asset_ID FROM StormMain WHERE UnitIDAsset_ID = 'IV-ND4'")[0]["UnitID2Asset_ID"]);
		}
	}
}
