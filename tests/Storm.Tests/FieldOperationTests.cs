/*
 * Runs the field-operation applets (installing, exchanging and removing meters, pumps and a valve)
 * against assets made through their create applets or inserted by SQL. Each test starts the
 * operation applet with the asset's key and presses btnSave with dated values. It then checks the
 * service status, dates and MeterReading rows stored for the asset. A successful save is expected
 * to land on Default.aspx, and a refused one to stay on the operation's page with a message. Each
 * test uses its own IDs, because the collection shares one Site and its tables.
 */
using Xunit;

namespace Storm.Tests
{
	/// <summary>Field operations: install, exchange and remove meters, exchange and remove pumps, remove valves.</summary>
	[Collection("site")]
	public class FieldOperationTests
	{
		private readonly Site m_Site;
		public FieldOperationTests(Site site) { m_Site = site; }

		/// <summary>Creates an asset through its create applet and returns its key.</summary>
		private string Create(Browser b, string applet, string table, string id)
		{
			b.Start(applet);
			b.Click("btnFinish", "EBUnitID", id, "uccAddress", "9 Dock Rd", "EBPosition", "north");
			return m_Site.Rows("SELECT AssetKey FROM " + table + " WHERE ID = '" + id + "'")[0]["AssetKey"];
		}

		[Fact]
		public void InstallAMeterWithItsFirstReading()
		{
			var b = new Browser(m_Site);
			string l_Key = Create(b, "StormMeterApplet", "StormMeter", "FO-M1");
			b.Start("InstallStormMeterApplet", l_Key);
			Assert.Contains("/Storm/StormMeter/InstallStormMeter.aspx", b.Url);
			b.Click("btnSave", "ebInstalledDate", "2026-01-05", "ebPosition", "left", "ebReading", "120", "ebReadBy", "Ann", "ebReaderCode", "RC1");
			// Save is expected to leave the operation page for the start page.
			Assert.EndsWith("/Default.aspx", b.Url);

			var l_Meter = m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_Key)[0];
			Assert.Equal("In Service", l_Meter["ServiceStatus"]);
			Assert.StartsWith("2026-01-05", l_Meter["InstalledDate"]);
			Assert.Equal("left", l_Meter["Position"]);
			// Readings are stored against the meter's AssetKey in the StormMeter column. The one
			// typed at install must be flagged as initial and dated with the install date.
			var l_Reading = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key)[0];
			Assert.Equal("120", l_Reading["Reading"]);
			Assert.Equal("1", l_Reading["IsInitial"]);
			Assert.Equal("Ann", l_Reading["ReadBy_Name"]);
			Assert.StartsWith("2026-01-05", l_Reading["ReadingDateTime"]);
		}

		[Fact]
		public void ExchangeAMeterForAnother()
		{
			var b = new Browser(m_Site);
			string l_Old = Create(b, "StormMeterApplet", "StormMeter", "FO-M2");
			string l_New = Create(b, "StormMeterApplet", "StormMeter", "FO-M3");
			b.Start("ExchangeStormMeterApplet", l_Old);
			// The exchange view is expected to load the old meter's address, which Create set to
			// "9 Dock Rd".
			Assert.Equal("9 Dock Rd", b.ValueOf("ebRemovableAssetAddress"));
			// The estimated box marks the old meter's final reading as an estimate. The
			// zero-reading box gives the new meter a first reading of 0, read by the person who
			// made the exchange.
			b.Click("btnSave", "ebExchangeDate", "2026-02-01", "ebInstallableAssetId", "FO-M3", "ebExchangedBy", "Bob",
				"ebRemovableAssetReading", "150", "chkRemovableAssetEstimated", "1", "chkInstallableAssetZeroReading", "1");
			Assert.EndsWith("/Default.aspx", b.Url);

			var l_Removed = m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_Old)[0];
			Assert.Equal("Removed", l_Removed["ServiceStatus"]);
			// The old meter expires on the exchange date, and the new one is installed on that
			// same date.
			Assert.StartsWith("2026-02-01", l_Removed["ExpireDate"]);
			var l_Installed = m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_New)[0];
			Assert.Equal("In Service", l_Installed["ServiceStatus"]);
			Assert.StartsWith("2026-02-01", l_Installed["InstalledDate"]);
			var l_Final = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Old)[0];
			Assert.Equal("150", l_Final["Reading"]);
			Assert.Equal("1", l_Final["IsFinal"]);
			Assert.Equal("1", l_Final["IsEstimate"]);
			var l_First = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_New)[0];
			Assert.Equal("0", l_First["Reading"]);
			Assert.Equal("1", l_First["IsInitial"]);
			Assert.Equal("Bob", l_First["ReadBy_Name"]);
		}

		[Fact]
		public void RemoveAMeterWithItsFinalReading()
		{
			var b = new Browser(m_Site);
			string l_Key = Create(b, "StormMeterApplet", "StormMeter", "FO-M4");
			b.Start("RemoveStormMeterApplet", l_Key);
			b.Click("btnSave", "ebRemovalDate", "2026-03-01", "ebReading", "33", "chkReadyToBill", "1");
			Assert.EndsWith("/Default.aspx", b.Url);

			var l_Meter = m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_Key)[0];
			Assert.Equal("Removed", l_Meter["ServiceStatus"]);
			Assert.StartsWith("2026-03-01", l_Meter["ExpireDate"]);
			var l_Reading = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key)[0];
			Assert.Equal("33", l_Reading["Reading"]);
			Assert.Equal("1", l_Reading["IsFinal"]);
			Assert.Equal("1", l_Reading["IsReadyToBill"]);
		}

		[Fact]
		public void ExchangeAPumpAndMoveItsChildComponents()
		{
			var b = new Browser(m_Site);
			string l_Old = Create(b, "StormPumpApplet", "StormPump", "FO-P1");
			string l_New = Create(b, "StormPumpApplet", "StormPump", "FO-P2");
			// The create applet makes no link components, so the link table is created here if it
			// is missing. One MOTOR row is then tied to the old pump. IFNULL(MAX(LinkKey), 0) + 1
			// gives the next key, so an empty table gets LinkKey 1 and a table whose highest key
			// is 4 gets 5.
			m_Site.Rows("CREATE TABLE IF NOT EXISTS STPLinkComponent (LinkKey INTEGER, AssetKey INTEGER, ComponentType_Code TEXT)");
			m_Site.Rows("INSERT INTO STPLinkComponent (LinkKey, AssetKey, ComponentType_Code) SELECT IFNULL(MAX(LinkKey), 0) + 1, " + l_Old + ", 'MOTOR' FROM STPLinkComponent");
			b.Start("ExchangeStormPumpApplet", l_Old);
			Assert.Contains("<td>MOTOR</td>", b.Html);
			b.Click("btnSave", "ebExchangeDate", "2026-04-01", "ebInstallableAssetId", "FO-P2", "ebRemovableAssetReading", "4411");
			Assert.EndsWith("/Default.aspx", b.Url);

			Assert.Equal("Removed", m_Site.Rows("SELECT * FROM StormPump WHERE AssetKey = " + l_Old)[0]["ServiceStatus"]);
			Assert.Equal("In Service", m_Site.Rows("SELECT * FROM StormPump WHERE AssetKey = " + l_New)[0]["ServiceStatus"]);
			// The exchange must move the MOTOR link to the new pump. The typed reading stays on
			// the old pump, and with no zero-reading box checked the new pump gets no reading.
			Assert.Equal(l_New, m_Site.Rows("SELECT AssetKey FROM STPLinkComponent WHERE ComponentType_Code = 'MOTOR'")[0]["AssetKey"]);
			Assert.Equal("4411", m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Old)[0]["Reading"]);
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_New));
		}

		[Fact]
		public void RemoveAPumpWithAZeroReadingOfItsOwnDate()
		{
			var b = new Browser(m_Site);
			string l_Key = Create(b, "StormPumpApplet", "StormPump", "FO-P3");
			b.Start("RemoveStormPumpApplet", l_Key);
			// Two different dates are given on purpose. The pump's ExpireDate must take
			// ebRemoveDate (May 1), while its zero reading must take ebRemovalDate (April 30).
			b.Click("btnSave", "ebRemoveDate", "2026-05-01", "ebRemovalDate", "2026-04-30", "chkZeroReading", "1");
			Assert.EndsWith("/Default.aspx", b.Url);

			Assert.StartsWith("2026-05-01", m_Site.Rows("SELECT * FROM StormPump WHERE AssetKey = " + l_Key)[0]["ExpireDate"]);
			var l_Reading = m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key)[0];
			Assert.Equal("0", l_Reading["Reading"]);
			Assert.StartsWith("2026-04-30", l_Reading["ReadingDateTime"]);
		}

		[Fact]
		public void RemoveAValveWithoutReading()
		{
			// The valve is made with SQL and has only a key and an ID. CREATE TABLE IF NOT EXISTS
			// leaves existing tables alone, and the new AssetKey is the highest one plus 1 (1 in
			// an empty table).
			m_Site.Rows("CREATE TABLE IF NOT EXISTS Asset (AssetKey INTEGER, ID TEXT)");
			m_Site.Rows("CREATE TABLE IF NOT EXISTS StormValve (AssetKey INTEGER, ID TEXT)");
			m_Site.Rows("INSERT INTO Asset (AssetKey, ID) SELECT IFNULL(MAX(AssetKey), 0) + 1, 'FO-V1' FROM Asset");
			// The valve row copies the key and ID of the Asset row just inserted, so both tables
			// share one AssetKey.
			m_Site.Rows("INSERT INTO StormValve (AssetKey, ID) SELECT AssetKey, ID FROM Asset WHERE ID = 'FO-V1'");
			string l_Key = m_Site.Rows("SELECT AssetKey FROM StormValve WHERE ID = 'FO-V1'")[0]["AssetKey"];
			var b = new Browser(m_Site);
			b.Start("RemoveStormValveApplet", l_Key);
			Assert.Equal("FO-V1", b.ValueOf("ebAssetID"));
			b.Click("btnSave", "ebRemoveDate", "2026-06-01");
			Assert.EndsWith("/Default.aspx", b.Url);

			// Removal must mark both the valve and its Asset row as Removed, and it must write no
			// reading.
			Assert.Equal("Removed", m_Site.Rows("SELECT * FROM StormValve WHERE AssetKey = " + l_Key)[0]["ServiceStatus"]);
			Assert.Equal("Removed", m_Site.Rows("SELECT * FROM Asset WHERE AssetKey = " + l_Key)[0]["ServiceStatus"]);
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key));
		}

		[Fact]
		public void AnEmptyDateIsRefused()
		{
			var b = new Browser(m_Site);
			string l_Key = Create(b, "StormMeterApplet", "StormMeter", "FO-M5");
			b.Start("InstallStormMeterApplet", l_Key);
			// Save with no install date must stay on the page with a required-value message. The
			// meter's status must stay null, and no reading may be written, so nothing is saved in
			// part.
			b.Click("btnSave", "ebReading", "7");
			Assert.Contains("/InstallStormMeter.aspx", b.Url);
			Assert.Contains("ebInstalledDate: A value is required.", b.Html);
			Assert.Null(m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_Key)[0]["ServiceStatus"]);
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key));
		}

		[Fact]
		public void AnExchangeForAnUnknownIDChangesNothing()
		{
			var b = new Browser(m_Site);
			string l_Key = Create(b, "StormMeterApplet", "StormMeter", "FO-M6");
			b.Start("ExchangeStormMeterApplet", l_Key);
			// An installable ID that matches no asset must stop the exchange before anything is
			// stored. The old meter keeps a null ExpireDate and gets no final reading.
			b.Click("btnSave", "ebExchangeDate", "2026-02-01", "ebInstallableAssetId", "FO-NONE", "ebRemovableAssetReading", "5");
			Assert.Contains("/ExchangeStormMeter.aspx", b.Url);
			Assert.Contains("<div class=\"message\">AssetNotFound</div>", b.Html);
			Assert.Null(m_Site.Rows("SELECT * FROM StormMeter WHERE AssetKey = " + l_Key)[0]["ExpireDate"]);
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReading WHERE StormMeter = " + l_Key));
		}
	}
}
