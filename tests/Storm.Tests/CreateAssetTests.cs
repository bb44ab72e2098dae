/*
 * Drives the create-asset wizards through a Browser against the shared Site and checks what each
 * wizard leaves on screen and in the database. Each test starts an applet by class name and
 * presses btnNext or btnFinish, giving control IDs paired with values. It then reads rows back
 * with SQL. Every test uses inlet and line IDs that no other test uses, so rows left by earlier
 * tests in the shared site never match its queries.
 */
using Xunit;

namespace Storm.Tests
{
	/// <summary>The create-asset wizard (AssetManagementApplet subclasses) and the status applet it ends in.</summary>
	[Collection("site")]
	public class CreateAssetTests
	{
		/// <summary>
		/// Tests in the "site" collection share this one Site instance, and xUnit runs them one
		/// after another rather than in parallel.
		/// </summary>
		private readonly Site m_Site;
		public CreateAssetTests(Site site) { m_Site = site; }

		/// <summary>Adds an inlet with one page of location and one page of structural data.</summary>
		private void AddInlet(Browser b, string id)
		{
			b.Start("StormInletApplet");
			b.Click("btnNext", "EBUnitID", id);
			b.Click("btnFinish");
		}

		[Fact]
		public void CreateAnInletThroughBothSteps()
		{
			var b = new Browser(m_Site);
			b.Start("StormInletApplet");
			Assert.Contains("/Storm/StormInlet/CreateStormInletAsset.aspx", b.Url);
			b.Click("btnNext", "EBUnitID", "CA-IN1", "EBAssetDescription", "Corner inlet", "EBArea", "North");
			Assert.Contains("/Storm/StormInlet/StormInletAdd.aspx", b.Url);
			Assert.Contains("<option value=\"ft\">ft</option>", b.Html);
			b.Click("btnFinish", "EBLength", "3.5", "ddbLengthUOM", "ft", "EBGrateType", "bar");
			Assert.Contains("/AssetManagementApplet/AssetManagementStatus.aspx", b.Url);
			Assert.Contains(">SuccessAdded<", b.Html);
			Assert.Contains(">CA-IN1<", b.Html);

			// Indexing [0] throws when the wizard stored no row, so a failed save shows here as an
			// error and not as an assertion failure.
			var l_Inlet = m_Site.Rows("SELECT * FROM StormInlet WHERE ID = 'CA-IN1'")[0];
			Assert.Equal("Corner inlet", l_Inlet["UnitDesc"]);
			Assert.Equal("North", l_Inlet["Area_Code"]);
			Assert.Equal("3.5", l_Inlet["Length"]);
			Assert.Equal("ft", l_Inlet["LengthUOM"]);
			// The inlet's AssetKey leads to its Asset row, whose component type code must be STIN.
			Assert.Equal("STIN", m_Site.Rows("SELECT * FROM Asset WHERE AssetKey = " + l_Inlet["AssetKey"])[0]["AssetType_ComponentTypeCode"]);
		}

		[Fact]
		public void ALiftStationsWetWellVolumeIsGivenInAVolumeUnit()
		{
			var b = new Browser(m_Site);
			b.Start("StormLiftStationApplet");
			b.Click("btnNext", "EBUnitID", "CA-LS1");
			// The wet-well unit list must open with an empty option and then "cu ft", which shows
			// it is filled with volume units and not length units.
			Assert.Matches("ddbWVolumeUOM\"[^>]*><option value=\"\"></option><option value=\"cu ft\">", b.Html);
			b.Click("btnFinish", "EBWetWellVolume", "800", "ddbWVolumeUOM", "gal");
			Assert.Equal("gal", m_Site.Rows("SELECT * FROM StormLiftStation WHERE ID = 'CA-LS1'")[0]["WetWellVolumeUOM"]);
			// The viewer is reopened from the status page and switched to its structural tab, so
			// the saved "gal" must come back as the selected option.
			b.Click("btnOpenViewer");
			b.Tab("TPViewer", "swpStructural");
			Assert.Contains("<option value=\"gal\" selected=\"selected\">", b.Html);
		}

		[Fact]
		public void AnExistingIDStopsNextAndFinish()
		{
			var b = new Browser(m_Site);
			AddInlet(b, "CA-IN2");
			b.Start("StormInletApplet");
			b.Click("btnNext", "EBUnitID", "CA-IN2");
			Assert.Contains("/CreateStormInletAsset.aspx", b.Url);
			Assert.Contains("<span class=\"validation\">IDExists</span>", b.Html);
			// Finish repeats the ID check: the refusal shows as a page message this time, and
			// Assert.Single proves no second CA-IN2 row was written.
			b.Click("btnFinish");
			Assert.Contains("<div class=\"message\">IDExists</div>", b.Html);
			Assert.Single(m_Site.Rows("SELECT * FROM StormInlet WHERE ID = 'CA-IN2'"));
		}

		[Fact]
		public void AChannelWithBothEndsOnOneAssetIsRefused()
		{
			var b = new Browser(m_Site);
			AddInlet(b, "CA-IN3");
			b.Start("StormChannelApplet");
			b.Click("btnNext", "ACChannelFrom", "CA-IN3", "ACChannelTo", "CA-IN3");
			Assert.Contains("/CreateStormChannelAsset.aspx", b.Url);
			Assert.Contains("ToFromSameEndpoints", b.Html);
			// Finishing with the same two ends is refused too, so no channel row with that ID may
			// exist.
			b.Click("btnFinish");
			Assert.Contains("ToFromSameEndpoints", b.Html);
			Assert.Empty(m_Site.Rows("SELECT * FROM StormChannel WHERE ID = 'CA-IN3'"));
		}

		[Fact]
		public void AMainBetweenTheSameEndsNeedsAnotherParallelLineNumber()
		{
			var b = new Browser(m_Site);
			AddInlet(b, "CA-IN4");
			AddInlet(b, "CA-IN5");
			b.Start("StormMainApplet");
			// The first main is finished from the first page with no parallel line number, and its
			// name lists both ends' type codes and IDs.
			b.Click("btnFinish", "ACMainFrom", "CA-IN4", "ACMainTo", "CA-IN5");
			Assert.Contains(">STIN CA-IN4 To STIN CA-IN5<", b.Html);

			b.Start("StormMainApplet");
			b.Click("btnNext", "ACMainFrom", "CA-IN4", "ACMainTo", "CA-IN5");
			Assert.Contains("/CreateStormMainAsset.aspx", b.Url);
			Assert.Contains("<div class=\"message\">IDExists</div>", b.Html);
			// The parallel line number field is on the first page, so Next is pressed again with
			// "2" before Finish. The new main's name then ends in "#2", and two rows link the same
			// ends.
			b.Click("btnNext", "EBParLineNo", "2");
			b.Click("btnFinish");
			Assert.Contains(">STIN CA-IN4 To STIN CA-IN5 #2<", b.Html);
			Assert.Equal(2, m_Site.Rows("SELECT * FROM StormMain WHERE UnitIDAsset_ID = 'CA-IN4' AND UnitID2Asset_ID = 'CA-IN5'").Count);
		}

		[Fact]
		public void AChannelAndAMainFinishedFromTheFirstPageTakeTheirEndsIDs()
		{
			var b = new Browser(m_Site);
			AddInlet(b, "CA-IN6");
			AddInlet(b, "CA-IN7");
			b.Start("StormChannelApplet");
			b.Click("btnFinish", "ACChannelFrom", "CA-IN6", "ACChannelTo", "CA-IN7");
			b.Start("StormMainApplet");
			b.Click("btnFinish", "ACMainFrom", "CA-IN6", "ACMainTo", "CA-IN7");
			foreach (string l_Table in new[] { "StormChannel", "StormMain" })
			{
				// A channel and a main finished from the first page must copy the from end's ID
				// into ID and the to end's ID into ID2. Their Asset row must also carry the from
				// end's ID.
				var l_Line = m_Site.Rows("SELECT * FROM " + l_Table + " WHERE UnitIDAsset_ID = 'CA-IN6'")[0];
				Assert.Equal("CA-IN6 To CA-IN7", l_Line["ID"] + " To " + l_Line["ID2"]);
				Assert.Equal("CA-IN6", m_Site.Rows("SELECT ID FROM Asset WHERE AssetKey = " + l_Line["AssetKey"])[0]["ID"]);
			}
		}
	}
}
