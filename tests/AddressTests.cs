/*
 * Exercises the ZIP checker and the address browser one record at a time. Each test sets input
 * properties, calls an action such as CheckAddress, SearchAddress or NextAddress, and then reads
 * back the parsed parts, flags and error code. Most tests bracket the engine with PrepareTask and
 * EndTask, and ClearAddress resets the address between lookups.
 */
using Norvatro.MailRoomToolKit.US.Interfaces;
using System.Collections.Generic;
using Xunit;

namespace Norvatro.MailRoomToolKit.Tests
{
	public class AddressTests : EngineTests
	{
		[Fact]
		public void ZipCheckCodesAnAddress()
		{
			ZIPAssembly zip = new ZIPAssembly();
			zip.PrepareTask();
			zip.UseDPV = true;
			// With Casing 2 the test expects every part and the rebuilt line in upper case, so "n
			// main st" comes back as "N MAIN ST".
			zip.Casing = 2;
			zip.AddressLine1 = "123 n main st apt 4";
			zip.CityStateZip = "springfield, il 62701-1234";
			zip.CheckAddress();

			// The parts are compared as one array so that a mismatch shows every field at once.
			// PostDirectional is expected empty because the input has no direction after the
			// suffix.
			Assert.Equal(new string[] { "123", "N", "MAIN", "ST", "", "APT", "4", "SPRINGFIELD", "IL", "62701-1234" },
				new string[] { zip.PrimaryNumber, zip.PreDirectional, zip.Street, zip.Suffix, zip.PostDirectional,
					zip.UnitDesignator, zip.UnitNumber, zip.City, zip.State, zip.ZipCode });
			Assert.Equal("123 N MAIN ST APT 4", zip.AddressLine1);
			Assert.True(zip.ZipCoded);
			Assert.True(zip.Plus4Coded);
			Assert.Equal(0, zip.ErrorCode);
			Assert.Equal("", zip.ErrorCodeString);

			// ClearAddress must empty the address parts but leave settings such as UseDPV and
			// Casing untouched, as the next asserts check.
			zip.ClearAddress();
			Assert.Equal("", zip.City);
			Assert.True(zip.UseDPV);
			Assert.Equal(2, zip.Casing);
			zip.AddressLine1 = "9 Elm Rd";
			// Without a ZIP code this address is expected to fail coding, so the flags go false
			// and both error fields are filled.
			zip.CityStateZip = "Springfield, IL";
			zip.CheckAddress();
			Assert.False(zip.ZipCoded);
			Assert.NotEqual(0, zip.ErrorCode);
			Assert.NotEqual("", zip.ErrorCodeString);
			zip.EndTask();
		}

		[Fact]
		public void ZipParsesAndBuildsAddressLines()
		{
			ZIPAssembly zip = new ZIPAssembly();
			zip.AddressLine1 = "500 E Adams St";
			zip.CityStateZip = "Springfield, IL 62701";
			// No Casing is set here, so parsing is expected to keep the input's own case ("Adams",
			// "St").
			zip.ParseAddress();
			Assert.Equal(new string[] { "500", "E", "Adams", "St", "Springfield", "IL", "62701" },
				new string[] { zip.PrimaryNumber, zip.PreDirectional, zip.Street, zip.Suffix, zip.City, zip.State, zip.ZipCode });

			zip.Street = "Monroe";
			zip.ZipCode = "62704";
			// BuildAddress rebuilds both lines from the edited parts: the new street replaces
			// Adams and the new ZIP replaces 62701.
			zip.BuildAddress();
			Assert.Equal("500 E Monroe St", zip.AddressLine1);
			Assert.Equal("Springfield, IL 62704", zip.CityStateZip);
			// The ZIP checker is expected to report false from BrowseAddress.
			Assert.False(zip.BrowseAddress());
		}

		[Fact]
		public void BrowserFindsAddresses()
		{
			ADDRESSBROWSERAssembly browser = new ADDRESSBROWSERAssembly();
			browser.PrepareTask();
			browser.AddressLine1 = "PO Box 100";
			browser.City = "Springfield";
			browser.State = "IL";
			browser.Casing = 2;
			// NextAddress without a prior SearchAddress still yields one result here: the PO box
			// comes back filled out with its ZIP and record type P.
			browser.NextAddress();
			Assert.Equal(new string[] { "PO BOX 100", "SPRINGFIELD", "IL", "62705", "P" },
				new string[] { browser.AddressLine1, browser.City, browser.State, browser.ZipCode, browser.RecordType });

			browser.ClearAddress();
			browser.AddressLine1 = "E Adams St";
			browser.City = "Springfield";
			// A street with no house number matches both number ranges on the street, so the count
			// is 2 and the loop below reads the ranges in order.
			Assert.Equal(2, browser.SearchAddress());
			List<string> found = new List<string>();
			while (browser.HaveMoreResults)
			{
				browser.NextAddress();
				found.Add(browser.PrimaryNumberLow + "-" + browser.PrimaryNumberHigh + " " + browser.Street + " " + browser.ZipCode);
			}
			Assert.Equal(new string[] { "100-499 ADAMS 62701", "500-999 ADAMS 62701" }, found);

			browser.AddressLine1 = "600 E Adams St";
			// With number 600 only the 500-999 range matches. After that, SearchCount 1 caps the
			// unnumbered search to one result.
			Assert.Equal(1, browser.SearchAddress());
			browser.AddressLine1 = "E Adams St";
			browser.SearchCount = 1;
			Assert.Equal(1, browser.SearchAddress());

			browser.ClearAddress();
			Assert.Equal("", browser.AddressLine1);
			browser.AddressLine1 = "1 Nowhere Rd";
			// An address with no match returns 0 and leaves HaveMoreResults false, so a read loop
			// like the one above would not run.
			Assert.Equal(0, browser.SearchAddress());
			Assert.False(browser.HaveMoreResults);
			browser.EndTask();
		}
	}
}
