/*
 * Exercises the link store through LinkDataHandler's static methods. The ProgramTest base points
 * Settings.Default.XmlAccess at a new links.xml in a folder of the test's own, so each test starts
 * with an empty store and sees no rows from another. The tests cover several behaviours:
 * advertiser and website names match without regard to case, an advertiser keeps separate links
 * per website, and a second link with an equal code replaces the first. They also check that names
 * holding a quote work, and that unknown names or ids return markers and leave the file byte for
 * byte unchanged.
 */
using System;
using System.IO;
using System.Linq;
using Selteto.Xml.Data;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;
using Xunit;

namespace Selteto.Xml.Tests
{
	public class LinkDataHandlerTests : ProgramTest
	{
		/// <summary>
		/// Builds a link with a fixed height and end date, so only the width tells two links apart.
		/// The Linkdata constructor takes the website first and the advertiser second, which is the
		/// reverse of this helper's parameters.
		/// </summary>
		private static Linkdata Link(string advertiser, string website, string code, int width)
		{
			Linkdata link = new Linkdata(website, advertiser);
			link.LinkCode = code;
			link.Width = width;
			link.Height = 60;
			link.EndDate = new DateTime(2030, 1, 2);
			return link;
		}

		[Fact]
		public void StoreStartsEmptyAndReportsNone()
		{
			// An empty store answers these two queries with a single "none" entry rather than an
			// empty array. AllWebsitesFromDb and the dialog's AllAdvertisers both give an empty
			// result instead.
			Assert.Equal(new[] { "none" }, LinkDataHandler.AdvertiserAndWebsite());
			Assert.Equal(new[] { "none" }, LinkDataHandler.AdvertisersByWebsite("a.example"));
			Assert.Empty(LinkDataHandler.AllWebsitesFromDb());
			// The advertiser dialogs read the marker as "no rows".
			Assert.Empty(NewAdvertiserForm.AllAdvertisers());
			// The store file exists after these reads, although the test itself never wrote it.
			Assert.True(File.Exists(Settings.Default.XmlAccess));
		}

		[Fact]
		public void ExistingWebsiteAndAdvertiserAreMatchedWithoutCase()
		{
			Assert.True(LinkDataHandler.AddAdvertiserToSite("Acme", "a.example"));
			// These calls differ from the first only in case, yet they still return true.
			Assert.True(LinkDataHandler.AddAdvertiserToSite("ACME", "A.Example"));
			Assert.True(LinkDataHandler.AddAdvertiserToSite("Bolt", "A.EXAMPLE"));

			// Only one website row results, and it keeps the spelling from the first call.
			Assert.Equal(new[] { "a.example" }, LinkDataHandler.AllWebsitesFromDb());
			Assert.Equal(new[] { "Acme,a.example", "Bolt,a.example" }, LinkDataHandler.AdvertiserAndWebsite());
		}

		[Fact]
		public void AdvertiserIsAddedToASecondWebsiteWithItsOwnLinks()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			LinkDataHandler.AddAdvertiserToSite("Bolt", "b.example");
			Assert.True(LinkDataHandler.AddAdvertiserToSite("Acme", "b.example"));
			Assert.True(LinkDataHandler.AddAdvertiserToSite("Bolt", "c.example"));
			// Each advertiser-website pair is one entry, listed in the order the pairs were added.
			// Acme therefore appears twice, once for each website.
			Assert.Equal(new[] { "Acme,a.example", "Bolt,b.example", "Acme,b.example", "Bolt,c.example" }, LinkDataHandler.AdvertiserAndWebsite());

			Assert.True(LinkDataHandler.AddLink(Link("Acme", "b.example", "code", 1)));
			Assert.True(LinkDataHandler.AddLink(Link("Acme", "a.example", "code", 2)));
			// Each pair holds its own links, so the width of 1 stays with b.example and 2 with
			// a.example. The cell reads back as the string "1", not the number.
			Assert.Equal("1", LinkDataHandler.LinkDetailByAdvertiserName("Acme", "b.example").Tables[0].Rows[0]["Width"]);
			Assert.Equal("2", LinkDataHandler.LinkDetailByAdvertiserName("Acme", "a.example").Tables[0].Rows[0]["Width"]);
		}

		[Fact]
		public void SecondLinkWithTheSameCodeUpdatesTheFirst()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			Assert.True(LinkDataHandler.AddLink(Link("Acme", "a.example", "<img>", 468)));
			// "<IMG>" equals "<img>" apart from case, so this second AddLink rewrites the first
			// link instead of adding another.
			Assert.True(LinkDataHandler.AddLink(Link("Acme", "a.example", "<IMG>", 120)));

			// The single link has id 1, and it is still found by the first spelling of the code.
			Assert.Equal(1, LinkDataHandler.LinkIdByName("Acme", "a.example", "<img>"));
			var table = LinkDataHandler.LinkDetailByAdvertiserName("Acme", "a.example").Tables[0];
			// One row remains, holding the code and width from the second call.
			Assert.Equal(new[] { "<IMG>,120" }, table.Rows.Cast<System.Data.DataRow>().Select(r => r["Code"] + "," + r["Width"]));
		}

		[Fact]
		public void NamesWithAQuoteAreFound()
		{
			Assert.True(LinkDataHandler.AddAdvertiserToSite("O'Brien", "o'hare.example"));
			Assert.True(LinkDataHandler.AddLink(Link("O'Brien", "o'hare.example", "code", 1)));

			Assert.Equal(new[] { "O'Brien" }, LinkDataHandler.AdvertisersByWebsite("o'hare.example"));
			Assert.Equal(1, LinkDataHandler.LinkDetailByAdvertiserName("O'Brien", "o'hare.example").Tables[0].Rows.Count);
			// As these calls use it, the array holds an id, a new advertiser name, a new website
			// and the pair's current website.
			Assert.True(LinkDataHandler.UpdateAdvertiserAndWeb(new[] { "1", "O'Neil", "o'neil.example", "o'hare.example" }));
			Assert.Equal(new[] { "O'Neil,o'neil.example" }, LinkDataHandler.AdvertiserAndWebsite());
		}

		[Fact]
		public void UnknownNamesAndIdsOfZeroOrLessChangeNothing()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			LinkDataHandler.AddLink(Link("Acme", "a.example", "code", 1));
			// A snapshot of the file, compared at the end to show that none of the calls below
			// wrote to it.
			string before = File.ReadAllText(Settings.Default.XmlAccess);

			// Unknown names give -1 rather than throwing.
			Assert.Equal(-1, LinkDataHandler.AdvertiserIdByName("Nobody"));
			Assert.Equal(-1, LinkDataHandler.LinkIdByName("Acme", "a.example", "other"));
			// A pair with no rows gives null here, not an empty DataSet.
			Assert.Null(LinkDataHandler.LinkDetailByAdvertiserName("Acme", "b.example"));
			Assert.False(LinkDataHandler.DeleteLink(0));
			// An id of zero and an id no link has are both refused.
			Assert.False(LinkDataHandler.DeleteLink(7));
			Linkdata link = Link("Acme", "a.example", "code", 2);
			link.LinkId = 0;
			Assert.False(LinkDataHandler.UpdateLinkInformation(link));
			Assert.Equal(before, File.ReadAllText(Settings.Default.XmlAccess));
		}

		[Fact]
		public void RenameWithAnEmptyPartIsRefused()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");

			// The three refusals are an empty new name, an array with only three entries, and a
			// current website ("c.example") that does not match the pair's own website.
			Assert.False(LinkDataHandler.UpdateAdvertiserAndWeb(new[] { "1", "", "b.example", "a.example" }));
			Assert.False(LinkDataHandler.UpdateAdvertiserAndWeb(new[] { "1", "Bolt", "b.example" }));
			Assert.False(LinkDataHandler.UpdateAdvertiserAndWeb(new[] { "1", "Bolt", "b.example", "c.example" }));
			Assert.Equal(new[] { "Acme,a.example" }, LinkDataHandler.AdvertiserAndWebsite());
		}
	}
}
