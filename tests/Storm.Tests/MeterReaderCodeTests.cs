/*
 * Holds the definition of the site collection that the other test classes join. Its tests cover
 * the start page and the meter reader code form: adding, editing, and refusing duplicate and empty
 * codes. They also cover how the form behaves without the save right and without the open right.
 * Each missing right is tested in its own collection with its own fixture type, so the unfiltered
 * emptiness check runs apart from the shared site.
 */
using Xunit;

namespace Storm.Tests
{
	/// <summary>
	/// Every class marked Collection("site") gets the same Site instance, and xUnit runs those
	/// classes one after another, so their test data must not clash.
	/// </summary>
	[CollectionDefinition("site")]
	public class SiteCollection : ICollectionFixture<Site> { }

	/// <summary>The start page and the meter reader code job (StormMeterReaderCodeApplet).</summary>
	[Collection("site")]
	public class MeterReaderCodeTests
	{
		private readonly Site m_Site;
		public MeterReaderCodeTests(Site site) { m_Site = site; }

		[Fact]
		public void StartPageListsTheJobs()
		{
			// The start page must link this job through Applet.ashx with start=.
			string l_Html = new Browser(m_Site).Get("/");
			Assert.Contains("Applet.ashx?start=StormMeterReaderCodeApplet", l_Html);
		}

		[Fact]
		public void AddThenEditACode()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterReaderCodeApplet");
			b.Click("btnSave", "ebCode", "MR1", "ebDescription", "Reader one", "ebEffectiveDate", "2026-01-01");
			Assert.EndsWith("/Default.aspx", b.Url);
			Assert.Equal("Reader one", m_Site.Rows("SELECT Description FROM MeterReaderCode WHERE Code = 'MR1'")[0]["Description"]);

			// Starting the applet with a code opens that code for editing.
			b.Start("StormMeterReaderCodeApplet", "MR1");
			Assert.Equal("Reader one", b.ValueOf("ebDescription"));
			// Takes the HTML from the code field's name attribute to the next '>', which is the
			// rest of that input tag, and it must hold readonly.
			Assert.Contains("readonly", b.Html.Substring(b.Html.IndexOf("name=\"ebCode\"")).Split('>')[0]);
			b.Click("btnSave", "ebDescription", "Reader renamed");
			Assert.Equal("Reader renamed", m_Site.Rows("SELECT Description FROM MeterReaderCode WHERE Code = 'MR1'")[0]["Description"]);
		}

		[Fact]
		public void DuplicateAndEmptyCodesAreRefused()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterReaderCodeApplet");
			b.Click("btnSave", "ebCode", "MR2");
			// Add mode is started again so the repeated MR2 is an insert, which is refused with
			// DuplicateRecord.
			b.Start("StormMeterReaderCodeApplet");
			b.Click("btnSave", "ebCode", "MR2", "ebDescription", "again");
			Assert.Contains("DuplicateRecord", b.Html);
			// An empty code fails the required check, and afterwards only one MR2 row exists.
			b.Click("btnSave", "ebCode", "");
			Assert.Contains("A value is required", b.Html);
			Assert.Single(m_Site.Rows("SELECT * FROM MeterReaderCode WHERE Code = 'MR2'"));
		}
	}

	[CollectionDefinition("nosave")]
	public class NoSaveCollection : ICollectionFixture<NoSaveSite> { }

	/// <summary>Without the add or edit right the form opens with Save disabled.</summary>
	[Collection("nosave")]
	public class MeterReaderCodeSaveRightTests
	{
		private readonly Site m_Site;
		public MeterReaderCodeSaveRightTests(NoSaveSite site) { m_Site = site; }

		[Fact]
		public void SaveIsDisabledInAddAndEditMode()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterReaderCodeApplet");
			Assert.Matches("id=\"btnSave\"[^>]*disabled", b.Html);
			// Save is clicked despite the disabled button and must not write anything.
			b.Click("btnSave", "ebCode", "MR9");
			Assert.Empty(m_Site.Rows("SELECT * FROM MeterReaderCode"));
			// Starting in edit mode, even for a code that was never saved, still leaves Save
			// disabled.
			b.Start("StormMeterReaderCodeApplet", "MR9");
			Assert.Matches("id=\"btnSave\"[^>]*disabled", b.Html);
		}
	}

	[CollectionDefinition("noopen")]
	public class NoOpenCollection : ICollectionFixture<NoOpenSite> { }

	/// <summary>Without the open right the form does not open.</summary>
	[Collection("noopen")]
	public class MeterReaderCodeOpenRightTests
	{
		private readonly Site m_Site;
		public MeterReaderCodeOpenRightTests(NoOpenSite site) { m_Site = site; }

		[Fact]
		public void NoAccessOpensNothing()
		{
			var b = new Browser(m_Site);
			b.Start("StormMeterReaderCodeApplet");
			Assert.Contains("Not opened", b.Html);
		}
	}
}
