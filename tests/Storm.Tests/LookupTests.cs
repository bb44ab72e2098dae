/*
 * Tests the asset lookup applets. Assets are added through their create applets, and values no
 * screen sets are written straight into the site's SQLite file with Execute. Each lookup is then
 * searched, and its result grid is checked for which asset IDs appear. Searches narrow by ID
 * prefix, status, area, installed date range and type. An open grid event goes to the asset's
 * viewer where the asset has one. Each test uses its own ID prefix, since the Site fixture is
 * shared with the other site tests.
 */
using Mono.Data.Sqlite;
using Xunit;

namespace Storm.Tests
{
	/// <summary>The asset lookups (AssetLookupBaseApplet subclasses, LookupStorm*).</summary>
	[Collection("site")]
	public class LookupTests
	{
		private readonly Site m_Site;
		public LookupTests(Site site) { m_Site = site; }

		/// <summary>Adds an asset through its create wizard, the controls given set on the first page.</summary>
		private void Add(Browser b, string applet, params string[] idValues)
		{
			// Unlike Create in the viewer tests, the values go with Next, and Finish is clicked on
			// the following page.
			b.Start(applet);
			b.Click("btnNext", idValues);
			b.Click("btnFinish");
		}

		/// <summary>Changes the site's database where no screen sets the value (expire date, meter type).</summary>
		private void Execute(string sql)
		{
			// Each statement gets a new connection to the site's database file. With no
			// transaction opened, SQLite commits the statement as it completes, so the change is
			// in the file before the next browser request reads it.
			using (var l_Conn = new SqliteConnection("Data Source=" + m_Site.DbPath + ";Version=3;"))
			{
				l_Conn.Open();
				using (var l_Cmd = l_Conn.CreateCommand())
				{
					l_Cmd.CommandText = sql;
					l_Cmd.ExecuteNonQuery();
				}
			}
		}

		[Fact]
		public void FindInletsByIDPrefixAndOpenOneInItsViewer()
		{
			var b = new Browser(m_Site);
			Add(b, "StormInletApplet", "EBUnitID", "LKA-1");
			Add(b, "StormInletApplet", "EBUnitID", "LKA-2");
			Add(b, "StormInletApplet", "EBUnitID", "LKB-1");
			b.Start("LookupStormInlet");
			// The lookup is served through Applet.ashx rather than a page of its own.
			Assert.Contains("/Applet.ashx?applet=", b.Url);
			b.Click("btnSearch", "EBInletID", "LKA");
			Assert.Contains("<td>LKA-1</td>", b.Html);
			Assert.Contains("<td>LKA-2</td>", b.Html);
			Assert.DoesNotContain("<td>LKB-1</td>", b.Html);
			// After a search the List tab must be the current one.
			Assert.Contains("class=\"current\">List<", b.Html);

			string l_Key = m_Site.Rows("SELECT AssetKey FROM StormInlet WHERE ID = 'LKA-2'")[0]["AssetKey"];
			// An open event keyed by the inlet's AssetKey moves to the inlet viewer.
			b.GridEvent("gdSearch", "open", l_Key);
			Assert.Contains("/Storm/StormInlet/StormInletInfoViewer.aspx?applet=", b.Url);
		}

		[Fact]
		public void StatusActiveLeavesOutExpiredAssetsAndExpiredListsOnlyThem()
		{
			var b = new Browser(m_Site);
			Add(b, "StormManholeApplet", "EBUnitID", "LKS-1");
			Add(b, "StormManholeApplet", "EBUnitID", "LKS-2");
			Add(b, "StormManholeApplet", "EBUnitID", "LKS-3");
			// Expire dates are written as text with a midnight time: LKS-2 expires today and LKS-3
			// tomorrow, as SQLite's date('now') gives them in UTC.
			Execute("UPDATE StormManhole SET ExpireDate = date('now') || ' 00:00:00' WHERE ID = 'LKS-2'");
			Execute("UPDATE StormManhole SET ExpireDate = date('now', '+1 day') || ' 00:00:00' WHERE ID = 'LKS-3'");
			b.Start("LookupStormManhole");
			// Active keeps LKS-1 (no expire date) and LKS-3 (expiring tomorrow) but drops LKS-2,
			// so an expire date of today counts as expired.
			b.Click("btnSearch", "EBID", "LKS-", "ddbStatus", "Active");
			Assert.Contains("<td>LKS-1</td>", b.Html);
			Assert.DoesNotContain("<td>LKS-2</td>", b.Html);
			Assert.Contains("<td>LKS-3</td>", b.Html);

			// Expired is the complement: only LKS-2 is listed.
			b.Click("btnSearch", "ddbStatus", "Expired");
			Assert.DoesNotContain("<td>LKS-1</td>", b.Html);
			Assert.Contains("<td>LKS-2</td>", b.Html);
			Assert.DoesNotContain("<td>LKS-3</td>", b.Html);
		}

		[Fact]
		public void CriteriaThatMatchNothingEmptyTheListAndSaySo()
		{
			var b = new Browser(m_Site);
			Add(b, "StormNodeApplet", "EBUnitID", "LKN-1", "EBArea", "Upper");
			b.Start("LookupStormNode");
			b.Click("btnSearch", "EBArea", "Upper");
			Assert.Contains("<td>LKN-1</td>", b.Html);
			// No node has ID LKN-9, so the list must be emptied and NoAssetsFound shown.
			b.Click("btnSearch", "EBNodeID", "LKN-9");
			Assert.DoesNotContain("<td>LKN-1</td>", b.Html);
			Assert.Contains("<div class=\"message\">NoAssetsFound</div>", b.Html);
		}

		[Fact]
		public void AnInstalledRangeIsReadAsDates()
		{
			var b = new Browser(m_Site);
			Add(b, "StormBackflowApplet", "EBUnitID", "LKD-1");
			Add(b, "StormBackflowApplet", "EBUnitID", "LKD-2");
			Execute("UPDATE StormBackflowPreventer SET InstalledDate = '2019-01-05 00:00:00' WHERE ID = 'LKD-1'");
			Execute("UPDATE StormBackflowPreventer SET InstalledDate = '2019-06-15 00:00:00' WHERE ID = 'LKD-2'");
			b.Start("LookupStormBackflow");
			// The range is read month first. Its start falls two days after LKD-1 was installed
			// and LKD-2 lies inside it, so only LKD-2 is listed.
			b.Click("btnSearch", "EBBackflowID", "LKD-", "SearchRange1$from", "01/07/2019", "SearchRange1$to", "12/31/2019");
			Assert.DoesNotContain("<td>LKD-1</td>", b.Html);
			Assert.Contains("<td>LKD-2</td>", b.Html);
			// Text that is not a date is refused with a validation message instead of being
			// searched.
			b.Click("btnSearch", "SearchRange1$from", "abc");
			Assert.Contains("<span class=\"validation\">Not a valid value.</span>", b.Html);
		}

		[Fact]
		public void AssetsWithoutAViewerAreListedButNotOpened()
		{
			var b = new Browser(m_Site);
			// The component is saved by finishing on the first page, without going through Add.
			b.Start("StormComponentApplet");
			b.Click("btnFinish", "EBUnitID", "LKC-1");
			b.Start("LookupStormComponent");
			b.Click("btnSearch", "EBComponentID", "LKC-");
			Assert.Contains("<td>LKC-1</td>", b.Html);
			// No open link appears anywhere on the page, so a listed component cannot be opened.
			Assert.DoesNotContain("|open|", b.Html);
		}

		[Fact]
		public void MeterComponentsKeepTheirLocationAndAreFoundByArea()
		{
			var b = new Browser(m_Site);
			b.Start("StormComponentApplet");
			b.Click("btnFinish", "EBUnitID", "CAR-1", "EBArea", "Creek");
			b.Start("StormComponentApplet");
			b.Click("btnFinish", "EBUnitID", "CAR-2", "EBArea", "Ridge");
			// Meter components are stored with the component type code STMC on their Asset row.
			Assert.Equal("STMC", m_Site.Rows("SELECT * FROM Asset WHERE ID = 'CAR-1'")[0]["AssetType_ComponentTypeCode"]);

			b.Start("LookupStormComponent");
			b.Click("btnSearch", "EBArea", "Creek");
			Assert.Contains("<td>CAR-1</td>", b.Html);
			Assert.DoesNotContain("<td>CAR-2</td>", b.Html);
			// The component picker applet must find components by area just as the lookup does.
			b.Start("StormComponentPopupApplet");
			b.Click("btnSearch", "EBArea", "Ridge");
			Assert.DoesNotContain("<td>CAR-1</td>", b.Html);
			Assert.Contains("<td>CAR-2</td>", b.Html);
		}

		[Fact]
		public void FindRegistersAndStorageBasinsByTheTypeTheirViewerSaved()
		{
			var b = new Browser(m_Site);
			// Each entry holds an applet base name, the viewer tab that holds the unit type field,
			// and the lookup field that searches by that type.
			foreach (var l_Asset in new[] { new[] { "StormRegister", "swpAssociated", "EBComponentType" }, new[] { "StormStorageBasin", "swpStructural", "EBStorageBasinType" } })
			{
				b.Start(l_Asset[0] + "Applet");
				b.Click("btnFinish", "EBUnitID", "LKY-1");
				b.Start(l_Asset[0] + "Applet");
				b.Click("btnFinish", "EBUnitID", "LKY-2");
				// The viewer opens LKY-2, the asset created last, so only LKY-2 gets the type
				// Dial.
				b.Click("btnOpenViewer");
				b.Tab("TPViewer", l_Asset[1]);
				b.Click("btnSave", "EBUnitType", "Dial");

				b.Start("Lookup" + l_Asset[0]);
				b.Click("btnSearch", l_Asset[2], "Dial");
				Assert.DoesNotContain("<td>LKY-1</td>", b.Html);
				Assert.Contains("<td>LKY-2</td>", b.Html);
			}
		}

		[Fact]
		public void PickAMeterTypeThenFindTheMetersOfIt()
		{
			var b = new Browser(m_Site);
			b.Start("MeterTypePopupApplet");
			// A type is added through the picker's add event and saved with button1.
			b.GridEvent("sGrid", "add", "");
			b.Click("button1", "ebCode", "LKT1", "ebDescription", "Lookup type");
			b.Start("StormMeterApplet");
			b.Click("btnFinish", "EBUnitID", "LKM-1");
			b.Start("StormMeterApplet");
			b.Click("btnFinish", "EBUnitID", "LKM-2");
			// No screen step here sets a meter's type, so LKM-2 gets LKT1 directly.
			Execute("UPDATE StormMeter SET UnitType_Code = 'LKT1' WHERE ID = 'LKM-2'");

			b.Start("LookupStormMeter");
			// Clicking the EBMeterType field with LKT typed shows the type picker grid, and its
			// open event puts LKT1 back into the field.
			b.Click("EBMeterType", "EBMeterType", "LKT");
			Assert.Contains("<td>LKT1</td>", b.Html);
			b.GridEvent("sGrid", "open", "LKT1");
			Assert.Equal("LKT1", b.ValueOf("EBMeterType"));
			// The search combines the picked type with the ID prefix, so only LKM-2 is found.
			b.Click("btnSearch", "EBMeterID", "LKM-");
			Assert.DoesNotContain("<td>LKM-1</td>", b.Html);
			Assert.Contains("<td>LKM-2</td>", b.Html);
		}
	}
}
