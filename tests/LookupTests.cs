/*
 * Tests the geocode, name and phone engines, each of which works on one value at a time: set an
 * input property, call a parse or check method, then read the parts back. Geocode results are
 * text, so Number parses them before they are compared to a given number of decimal places. The
 * geocode tests also combine include, exclude, intersect and between filters and check which ZIP
 * codes and points pass.
 */
using System.Globalization;
using Norvatro.MailRoomToolKit.US.Interfaces;
using Xunit;

namespace Norvatro.MailRoomToolKit.Tests
{
	public class LookupTests : EngineTests
	{
		/// <summary>
		/// The invariant culture keeps "39.80" parsing the same on machines whose culture uses a
		/// comma as the decimal separator.
		/// </summary>
		private static double Number(string text)
		{
			return double.Parse(text, CultureInfo.InvariantCulture);
		}

		[Fact]
		public void GeocodeLooksUpZipsAndMeasures()
		{
			GEOCODEAssembly geocode = new GEOCODEAssembly();
			geocode.PrepareTask();
			geocode.ZipCode = "62701";
			geocode.CheckGeocode();
			// The last argument is the precision, so 39.80 accepts any latitude that rounds to
			// 39.8.
			Assert.Equal(39.80, Number(geocode.Latitude), 1);
			Assert.Equal(-89.65, Number(geocode.Longitude), 1);
			Assert.Equal("17167", geocode.CountyFIPSCode);

			// After CheckGeocode, the checked ZIP 62701 is the base for distance and bearing.
			// 60601 lies 179 away at 36 degrees, which reads as NE.
			Assert.Equal(179, Number(geocode.DistanceFromBaseToZipCode("60601")), 0);
			Assert.Equal(36, Number(geocode.BearingDegreesFromBaseToZipCode("60601")), 0);
			Assert.Equal("NE", geocode.BearingDirectionFromBaseToZipCode("60601"));
			// Distance to a ZIP and distance to that ZIP's coordinates are expected to give the
			// same text.
			Assert.Equal(geocode.DistanceFromBaseToZipCode("60601"), geocode.DistanceFromBaseToPoint("41.8858", "-87.6181"));
			// A point at the base's longitude but a lower latitude lies due south, so its bearing
			// is 180. A point at the same latitude further west reads "W".
			Assert.Equal(180, Number(geocode.BearingDegreesFromBaseToPoint("38.0", geocode.Longitude)), 1);
			Assert.Equal("W", geocode.BearingDirectionFromBaseToPoint(geocode.Latitude, "-95.0"));

			geocode.ClearGeocode();
			Assert.Equal("", geocode.Latitude);
			geocode.ZipCode = "99999";
			geocode.CheckGeocode();
			// An unknown ZIP leaves the results empty and names the ZIP in Footnotes instead of
			// throwing.
			Assert.Equal("", geocode.Latitude);
			Assert.Equal("", geocode.CountyFIPSCode);
			Assert.Contains("99999", geocode.Footnotes);
			geocode.EndTask();
		}

		[Fact]
		public void GeocodeFiltersZipsAndPoints()
		{
			GEOCODEAssembly geocode = new GEOCODEAssembly();
			geocode.AddRadiusIncludeFilter("62701", "100");
			// The include within 100 of 62701 minus the exclude within 10 leaves a ring. 61701
			// falls in the ring, 62704 is inside the excluded circle, 60601 at 179 lies beyond
			// 100, and the unknown ZIP fails.
			geocode.AddRadiusExcludeFilter("62701", "10");
			Assert.True(geocode.IsZipCodeWithinFilters("61701"));
			Assert.False(geocode.IsZipCodeWithinFilters("62704"));
			Assert.False(geocode.IsZipCodeWithinFilters("60601"));
			Assert.False(geocode.IsZipCodeWithinFilters("99999"));
			// Points go through the same filters as ZIP codes; the second point lies near the base
			// and so inside the excluded circle.
			Assert.True(geocode.IsPointWithinFilters("40.4774", "-88.9901"));
			Assert.False(geocode.IsPointWithinFilters("39.7719", "-89.6862"));

			geocode.ClearFilters();
			// With the filters cleared, 60601 passes again.
			Assert.True(geocode.IsZipCodeWithinFilters("60601"));
			geocode.AddRadiusIncludeFilter("62701", "200");
			// The intersect filter narrows the include, so a ZIP must also lie within 100 of
			// 63101. 62704 does and 61701 does not.
			geocode.AddRadiusIntersectFilter("63101", "100");
			Assert.True(geocode.IsZipCodeWithinFilters("62704"));
			Assert.False(geocode.IsZipCodeWithinFilters("61701"));

			geocode.ClearFilters();
			// The between filter keeps 50 to 150 from 62701, and the separate include adds 10001,
			// so passing either filter admits a ZIP. 62704 is too close and 60601 is too far.
			geocode.AddIsBetweenFilter("62701", "50", "150");
			geocode.AddRadiusIncludeFilter("10001", "10");
			Assert.True(geocode.IsZipCodeWithinFilters("61701"));
			Assert.True(geocode.IsZipCodeWithinFilters("10001"));
			Assert.False(geocode.IsZipCodeWithinFilters("62704"));
			Assert.False(geocode.IsZipCodeWithinFilters("60601"));
		}

		[Fact]
		public void NameParsesIntoParts()
		{
			NAMEAssembly name = new NAMEAssembly();
			name.PrepareTask();
			name.NameLine = "Mr. John Q. Public Jr.";
			name.ParseName();
			Assert.Equal(new string[] { "Mr.", "John", "Q.", "Public", "Jr." },
				new string[] { name.Salutation, name.FirstName, name.MiddleName, name.LastName, name.Suffix });
			Assert.Equal(0, name.ErrorCode);
			name.MiddleName = "";
			// StandardizeName rebuilds NameLine from the parts, so the cleared middle name drops
			// out.
			name.StandardizeName();
			Assert.Equal("Mr. John Public Jr.", name.NameLine);

			name.NameLine = "John & Mary Smith";
			name.ParseName();
			// The two first names joined by & share the last name. The parts show the first person
			// until NextParsedName moves on, and MaxParsedNames 1 keeps only one.
			Assert.Equal(2, name.CountParsedNames);
			Assert.Equal("John Smith", name.FirstName + " " + name.LastName);
			name.NextParsedName();
			Assert.Equal("Mary Smith", name.FirstName + " " + name.LastName);
			name.MaxParsedNames = 1;
			name.ParseName();
			Assert.Equal(1, name.CountParsedNames);

			name.Clear();
			name.NameLine = "Public, John";
			// A comma marks last name first. Without a comma, AssumeLastNameFirst must be set for
			// "Public John" to read the same way.
			name.ParseName();
			Assert.Equal("John Public", name.FirstName + " " + name.LastName);
			name.NameLine = "Public John";
			name.AssumeLastNameFirst = true;
			name.ParseName();
			Assert.Equal("John Public", name.FirstName + " " + name.LastName);

			name.Clear();
			name.Capitalize = true;
			name.NameLine = "JOHN q. mcdonald";
			name.ParseName();
			// Capitalize upper-cases the first letter and lower-cases the rest of each part, so
			// "mcdonald" becomes "Mcdonald".
			Assert.Equal("John Q. Mcdonald", name.FirstName + " " + name.MiddleName + " " + name.LastName);

			name.Clear();
			// Parsing an empty line after Clear is expected to set a nonzero error code.
			name.ParseName();
			Assert.NotEqual(0, name.ErrorCode);
			name.EndTask();
		}

		[Fact]
		public void PhoneParsesAndFormats()
		{
			PHONEAssembly phone = new PHONEAssembly();
			phone.PrepareTask();
			phone.Number = "(217) 555-0123 x45";
			phone.ParsePhone();
			Assert.Equal(new string[] { "217", "555", "0123", "45" },
				new string[] { phone.AreaCode, phone.Prefix, phone.LineNumber, phone.Extension });
			Assert.Equal(0, phone.ErrorCode);

			string[] formatted = new string[4];
			// Formats 0 to 3 give parentheses, dashes, dots and bare digits, and the extension
			// keeps its x prefix in each.
			for (int format = 0; format < 4; format++)
			{
				phone.Format = format;
				phone.FormatPhone();
				formatted[format] = phone.Number;
			}
			Assert.Equal(new string[] { "(217) 555-0123 x45", "217-555-0123 x45", "217.555.0123 x45", "2175550123 x45" }, formatted);

			phone.Number = "1-217-555-0199";
			// A leading 1 before a ten-digit number is dropped, and the extension reads empty.
			phone.ParsePhone();
			Assert.Equal("217 555 0199 ", phone.AreaCode + " " + phone.Prefix + " " + phone.LineNumber + " " + phone.Extension);
			phone.Number = "555-0123";
			phone.ParsePhone();
			Assert.Equal(" 555 0123", phone.AreaCode + " " + phone.Prefix + " " + phone.LineNumber);
			phone.Format = 0;
			// Without an area code, format 0 drops the parentheses and prints only the prefix and
			// line number.
			phone.FormatPhone();
			Assert.Equal("555-0123", phone.Number);

			phone.Number = "217-555-01";
			// Too few digits for a line number set an error code.
			phone.ParsePhone();
			Assert.NotEqual(0, phone.ErrorCode);
			phone.ClearPhone();
			Assert.Equal("", phone.Prefix);
			phone.EndTask();
		}
	}
}
