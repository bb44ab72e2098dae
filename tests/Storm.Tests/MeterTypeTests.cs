/*
 * Tests meter types through the search popup and the type form, and meter components through their
 * picker. The popup's grid events hand control to the form. Add and change open
 * ManageStormMeterType.aspx, whose button1 saves and returns to the popup, while open picks a type
 * and leaves to the default page. On the form, button3 applies the chosen configuration, button1
 * saves and button2 cancels.
 */
using Mono.Data.Sqlite;
using Xunit;

namespace Storm.Tests
{
	/// <summary>Meter types (MeterTypePopupApplet, StormMeterTypeApplet) and the meter-component picker (StormComponentPopupApplet).</summary>
	[Collection("site")]
	public class MeterTypeTests
	{
		private readonly Site m_Site;
		public MeterTypeTests(Site site) { m_Site = site; }

		[Fact]
		public void FindAddChangeAndPickAMeterType()
		{
			var b = new Browser(m_Site);
			b.Start("MeterTypePopupApplet");
			// An add event carries no key and opens the type form.
			b.GridEvent("sGrid", "add", "");
			Assert.Contains("/Storm/StormMeter/ManageStormMeterType.aspx", b.Url);
			b.Click("button1", "ebCode", "PKA1", "ebDescription", "Picked");
			Assert.Contains("Applet.ashx?applet=", b.Url);
			b.Click("btnSearch", "ebMeterCode", "PKA");
			Assert.Contains("Picked", b.Html);

			// Change and open events are keyed by the type code.
			b.GridEvent("sGrid", "change", "PKA1");
			b.Click("button1", "ebDescription", "Picked and changed");
			Assert.Contains("Picked and changed", b.Html);

			b.GridEvent("sGrid", "open", "PKA1");
			Assert.EndsWith("/Default.aspx", b.Url);
		}

		[Fact]
		public void CreateAHighLowTypeThenMakeItForward()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterTypeApplet");
			// A new form starts with a multiplier of 1.
			Assert.Equal("1", b.ValueOf("ebMultiplier"));
			// button3 applies HighLow, which shows the high and low register fields, with the high
			// multiplier also starting at 1.
			b.Click("button3", "ebCode", "HLB1", "ddConfiguration", "HighLow");
			Assert.Equal("1", b.ValueOf("ebHighMultiplier"));
			// The digit counts entered here are stored in the dial columns checked at the end.
			b.Click("button1", "ebHighNumberOfDigits", "6", "ebLowNumberOfDigits", "4", "ebLowMultiplier", "10", "ddUnitOfMeasure", "gal");
			Assert.EndsWith("/Default.aspx", b.Url);

			b.Start("StormMeterTypeApplet", "HLB1");
			Assert.Contains("readonly", b.Html.Substring(b.Html.IndexOf("name=\"ebCode\"")).Split('>')[0]);
			Assert.Equal("6", b.ValueOf("ebHighNumberOfDigits"));
			// Switching the saved type to Forward takes the multiplier 10 from the low register.
			b.Click("button3", "ddConfiguration", "Forward");
			Assert.Equal("10", b.ValueOf("ebMultiplier"));
			b.Click("button1");
			// After saving, the low dial count 4 is kept while the high count becomes 0.
			var l_Row = m_Site.Rows("SELECT * FROM StormMeterType WHERE Code = 'HLB1'")[0];
			Assert.Equal("gal", l_Row["UnitOfMeasure"]);
			Assert.Equal("4", l_Row["LowRegisterNumberOfDials"]);
			Assert.Equal("0", l_Row["HighRegisterNumberOfDials"]);
		}

		[Fact]
		public void ADuplicateCodeKeepsTheFormOpen()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterTypeApplet");
			b.Click("button1", "ebCode", "DUP1", "ebDescription", "First");
			b.Start("StormMeterTypeApplet");
			b.Click("button1", "ebCode", "DUP1", "ebDescription", "Second");
			// The second insert of DUP1 is refused with the PrimaryKeyVoilation message. The form
			// stays open and the first description is kept.
			Assert.Contains("PrimaryKeyVoilation", b.Html);
			Assert.Contains("/ManageStormMeterType.aspx", b.Url);
			Assert.Equal("First", m_Site.Rows("SELECT Description FROM StormMeterType WHERE Code = 'DUP1'")[0]["Description"]);
		}

		[Fact]
		public void AValueOfTheWrongKindIsNotSavedAndCancelLeaves()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterTypeApplet");
			// A word in the numeric dials field is refused before anything is saved.
			b.Click("button1", "ebCode", "BAD1", "ebNumberOfDials", "six");
			Assert.Contains("<span class=\"validation\">Not a valid value.</span>", b.Html);
			// button2 cancels and leaves without saving.
			b.Click("button2");
			Assert.EndsWith("/Default.aspx", b.Url);
			Assert.Empty(m_Site.Rows("SELECT * FROM StormMeterType WHERE Code = 'BAD1'"));
		}

		[Fact]
		public void DeleteInTheSearchDeletesTheType()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterTypeApplet");
			b.Click("button1", "ebCode", "DEL1");
			b.Start("MeterTypePopupApplet");
			b.Click("btnSearch", "ebMeterCode", "DEL");
			// A delete event keyed by code removes the row at once, and the next search no longer
			// lists it.
			b.GridEvent("sGrid", "delete", "DEL1");
			Assert.Empty(m_Site.Rows("SELECT * FROM StormMeterType WHERE Code = 'DEL1'"));
			b.Click("btnSearch", "ebMeterCode", "DEL");
			Assert.DoesNotContain("<td>DEL1</td>", b.Html);
		}

		[Fact]
		public void EffectiveOnlyHidesFutureAndExpiredTypes()
		{
			var b = new Browser(m_Site);
			// Three types: EFA1 is in effect with no expire date, EFA2 becomes effective only far
			// in the future, and EFA3 is already expired.
			foreach (var l_Type in new[] { new[] { "EFA1", "2000-01-01", "" }, new[] { "EFA2", "2999-01-01", "" }, new[] { "EFA3", "2000-01-01", "2001-01-01" } })
			{
				b.Start("StormMeterTypeApplet");
				b.Click("button1", "ebCode", l_Type[0], "ebEffectiveDate", l_Type[1], "ebExpireDate", l_Type[2]);
			}
			b.Start("MeterTypePopupApplet");
			// Effective only is on by default, so only EFA1 is listed.
			b.Click("btnSearch", "ebMeterCode", "EFA");
			Assert.Contains("EFA1", b.Html);
			Assert.DoesNotContain("EFA2", b.Html);
			Assert.DoesNotContain("EFA3", b.Html);
			// Sending 0 clears the checkbox, and all three types are listed.
			b.Click("btnSearch", "cbEffectiveOnly", "0");
			Assert.Contains("EFA2", b.Html);
			Assert.Contains("EFA3", b.Html);
		}

		[Fact]
		public void PickAMeterComponentByIdAndStatus()
		{
			var b = new Browser(m_Site);
			b.Start("StormComponentApplet");
			b.Click("btnFinish", "EBUnitID", "CPK-1", "EBAssetDescription", "Strainer");
			b.Start("StormComponentApplet");
			b.Click("btnFinish", "EBUnitID", "CPK-2", "EBAssetDescription", "Old head");
			// No screen sets this expire date. It is long past, so the default status search must
			// skip CPK-2.
			Exec("UPDATE StormMeterComponent SET ExpireDate = '2001-01-01 00:00:00' WHERE ID = 'CPK-2'");

			b.Start("StormComponentPopupApplet");
			b.Click("btnSearch", "EBAssetID", "CPK");
			Assert.Contains("Strainer", b.Html);
			Assert.DoesNotContain("Old head", b.Html);
			b.Click("btnSearch", "ddbStatus", "Expired");
			Assert.Contains("Old head", b.Html);
			Assert.DoesNotContain("Strainer", b.Html);

			// A start value fills the ID field exactly as given, in lower case.
			b.Start("StormComponentPopupApplet", "cpk-1");
			Assert.Equal("cpk-1", b.ValueOf("EBAssetID"));
			// gdSearch$sel carries the chosen component's AssetKey, and Select returns to the
			// default page.
			b.Click("btnSelect", "gdSearch$sel", m_Site.Rows("SELECT AssetKey FROM StormMeterComponent WHERE ID = 'CPK-1'")[0]["AssetKey"]);
			Assert.EndsWith("/Default.aspx", b.Url);
		}

		/// <summary>Runs a statement on the site's database (no screen sets a meter component's expire date).</summary>
		private void Exec(string sql)
		{
			// Works like the lookup tests' Execute: one connection per statement, disposed when
			// done.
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
	}
}
