/*
 * Checks field lists, records, record blocks and USException on their own, with no engine. A
 * USAddressFieldList fixes which fields a record holds and in what order. That order drives each
 * record's comma-joined text, and each block prints one record per line. The tests also pin how
 * invalid keys and entries are rejected and how the exception shows its result code.
 */
using System;
using System.Collections;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US;
using Xunit;

namespace Norvatro.MailRoomToolKit.Tests
{
	public class RecordTests
	{
		/// <summary>
		/// Assigns values to the first fields in list order; fields past the values given stay
		/// unset.
		/// </summary>
		private static USAddressRecord Record(USAddressFieldList fields, params string[] values)
		{
			USAddressRecord record = new USAddressRecord(fields);
			for (int i = 0; i < values.Length; i++)
				record.Fields[fields[i]] = values[i];
			return record;
		}

		[Fact]
		public void FieldListAddsOnceAndChecksTheType()
		{
			USAddressFieldList fields = new USAddressFieldList();
			// Add returns the field's index. Adding a field already listed returns its existing
			// index and leaves Count unchanged, and fields from different groups mix in one list.
			Assert.Equal(0, fields.Add(USFields.CASS.CITY));
			Assert.Equal(1, fields.Add(USFields.Move.BEFORE_CASS_ZIP_CODE));
			Assert.Equal(0, fields.Add(USFields.CASS.CITY));
			Assert.Equal(2, fields.Count);
			Assert.Equal("CITY,BEFORE_CASS_ZIP_CODE", fields.ToString());

			// Only field objects are accepted: a field's name as a string or a bare number throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => fields.Add("CITY"));
			Assert.Throws<ArgumentException>(() => fields.Add(17));
		}

		[Fact]
		public void FieldListLoadsCodesAndNames()
		{
			// Text lists may use numeric codes or names. By the assertions, 15, 17 and 29 load as
			// ADDRESS_LINE_1, CITY and PRESORT_ID, and names resolve across the CASS, Move and
			// Presort groups.
			USAddressFieldList fromCodes = new USAddressFieldList("15,17,29");
			Assert.Equal(new object[] { USFields.CASS.ADDRESS_LINE_1, USFields.CASS.CITY, USFields.Presort.PRESORT_ID },
				new object[] { fromCodes[0], fromCodes[1], fromCodes[2] });

			USAddressFieldList fromNames = new USAddressFieldList("ZIP_CODE,BEFORE_CASS_ZIP_CODE,PRESORT_ID");
			Assert.Equal(new object[] { USFields.CASS.ZIP_CODE, USFields.Move.BEFORE_CASS_ZIP_CODE, USFields.Presort.PRESORT_ID },
				new object[] { fromNames[0], fromNames[1], fromNames[2] });

			// One unknown code or name rejects the whole list.
			Assert.Throws<ArgumentException>(() => new USAddressFieldList("15,999"));
			Assert.Throws<ArgumentException>(() => new USAddressFieldList("CITY,NOT_A_FIELD"));
		}

		[Fact]
		public void RecordsAndBlocksHoldFieldsAndText()
		{
			USAddressFieldList fields = new USAddressFieldList("ADDRESS_LINE_1,CITY,STATE");
			USAddressRecord record = Record(fields, "1 Main St", "Springfield");
			Assert.Equal("Springfield", (string)record.Fields[USFields.CASS.CITY]);
			// An unset field reads "", which in ToString leaves an empty slot after the last
			// comma.
			Assert.Equal("", record.Fields.Get(USFields.CASS.STATE));
			// Field keys must be field objects here too, so a string key throws.
			Assert.Throws<ArgumentException>(() => record.Fields.Set("CITY", "x"));
			Assert.Equal("1 Main St,Springfield,", record.ToString());
			DictionaryEntry[] entries = new DictionaryEntry[2];
			// Two entries are enough, matching the two fields that were set. Each value is an
			// MRTKField that converts to string.
			record.Fields.CopyTo((Array)entries, 0);
			Assert.Contains(entries, e => USFields.CASS.CITY.Equals(e.Key) && "Springfield" == (string)(MRTKField)e.Value);

			USAddressRecordBlock block = new USAddressRecordBlock();
			block.Add(record);
			block.Add(Record(fields, "2 Oak Ave", "Chicago", "IL"));
			// Block text puts each record on its own line, with a newline after the last record as
			// well.
			Assert.Equal("1 Main St,Springfield," + Environment.NewLine + "2 Oak Ave,Chicago,IL" + Environment.NewLine,
				block.ToString());
			// A block rejects a non-record with USException rather than ArgumentException.
			Assert.Throws<USException>(() => block.Add((object)"not a record"));
		}

		[Fact]
		public void ClonedRecordIsIndependent()
		{
			USAddressFieldList fields = new USAddressFieldList("CITY,STATE");
			USAddressRecord record = Record(fields, "Springfield", "IL");
			USAddressRecord clone = (USAddressRecord)record.Clone();
			clone.Fields[USFields.CASS.CITY] = "Chicago";
			// The list gains a field after cloning, yet neither record's text grows a ZIP column,
			// and the clone's edit leaves the original alone.
			fields.Add(USFields.CASS.ZIP_CODE);

			Assert.Equal("Springfield,IL", record.ToString());
			Assert.Equal("Chicago,IL", clone.ToString());
		}

		[Fact]
		public void ExceptionNamesItsResultCode()
		{
			USException general = new USException("failed");
			Assert.Equal(unchecked((int)0x80040400), general.MailRoomToolKitResultCode);
			// ToString shows the result code in parentheses: the general code by its name, the
			// other negative code in hex, and 5 in decimal.
			Assert.StartsWith(typeof(USException) + " (E_MRTK_GENERAL_FAIL): failed", general.ToString());
			Assert.StartsWith(typeof(USException) + " (0x80040154): failed",
				new USException("failed", unchecked((int)0x80040154)).ToString());
			Assert.StartsWith(typeof(USException) + " (5): failed", new USException("failed", 5).ToString());
		}
	}
}
