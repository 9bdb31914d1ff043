/*
 * Drives the CASS, Move and Presort batch engines with small record blocks built from
 * comma-separated text, and checks how failures reach the caller as USException. Records are built
 * against an input field list and passed or sent to the engine. They are then read back as
 * comma-joined lines in the order of their layout. The tests call PrepareTask and set the
 * field-list properties before records go in, and the failure test shows an unprepared CASS engine
 * rejecting Update. Report, wizard and review calls are only run. The PDF saves must return the
 * full path of the file named.
 */
using System;
using System.IO;
using Norvatro.MailRoomToolKit.US;
using Norvatro.MailRoomToolKit.US.Interfaces;
using Xunit;

namespace Norvatro.MailRoomToolKit.Tests
{
	public class BatchTests : EngineTests
	{
		/// <summary>
		/// Input layout shared by the CASS and Move tests. USER_DEFINED_1 carries caller data that
		/// is expected back unchanged ("Keep", "me").
		/// </summary>
		private static readonly USAddressFieldList Layout =
			new USAddressFieldList("ADDRESS_LINE_1,CITY,STATE,ZIP_CODE,USER_DEFINED_1");
		/// <summary>
		/// Output address fields that the engine corrects; fields of Layout not named here keep
		/// their input values.
		/// </summary>
		private static readonly USAddressFieldList Corrected = new USAddressFieldList("ADDRESS_LINE_1,CITY,STATE");

		/// <summary>
		/// Each text is split on commas and its values go to the fields in list order. Fewer values
		/// leave the trailing fields unset, so they later read "". More values than fields would
		/// index past the list.
		/// </summary>
		private static USAddressRecordBlock Block(USAddressFieldList fields, params string[] records)
		{
			USAddressRecordBlock block = new USAddressRecordBlock();
			foreach (string text in records)
			{
				USAddressRecord record = new USAddressRecord(fields);
				string[] values = text.Split(',');
				for (int i = 0; i < values.Length; i++)
					record.Fields[fields[i]] = values[i];
				block.Add(record);
			}
			return block;
		}

		/// <summary>
		/// Renders each record with its own ToString so that whole blocks can be compared as string
		/// arrays.
		/// </summary>
		private static string[] Lines(USAddressRecordBlock block)
		{
			string[] lines = new string[block.Count];
			for (int i = 0; i < block.Count; i++)
				lines[i] = block[i].ToString();
			return lines;
		}

		/// <summary>
		/// Returns a CASS engine ready for Update: the task is prepared and both field lists are
		/// set, which is what ValidateProperties checks later.
		/// </summary>
		private static CASSAssembly PreparedCASS()
		{
			CASSAssembly cass = new CASSAssembly();
			cass.PrepareTask();
			cass.SetProperty(USProperties.CASS.ProtectedDataFieldList, Layout);
			cass.SetProperty(USProperties.CASS.OutputAddressFieldList, Corrected);
			return cass;
		}

		[Fact]
		public void CASSUpdateCorrectsABlock()
		{
			CASSAssembly cass = PreparedCASS();
			USAddressRecordBlock corrected = cass.Update(Block(Layout,
				" 1 main st,springfield,il,62701,Keep",
				"2 Oak Ave ,Chicago,Il,60601,me",
				"3 elm rd,peoria,IL,61602,"));

			// Leading and trailing spaces are trimmed, and address, city and state are
			// upper-cased. ZIP and the user field come back as sent, including the empty last one.
			Assert.Equal(new string[] { "1 MAIN ST,SPRINGFIELD,IL,62701,Keep", "2 OAK AVE,CHICAGO,IL,60601,me",
				"3 ELM RD,PEORIA,IL,61602," }, Lines(corrected));
			Assert.Equal("CHICAGO", (string)corrected[1].Fields[USFields.CASS.CITY]);
			// RetrieveReviewed is expected to return the same records that Update produced.
			Assert.Equal(Lines(corrected), Lines(cass.RetrieveReviewed()));
			cass.EndTask();
		}

		[Fact]
		public void CASSSettingsAndReports()
		{
			CASSAssembly cass = PreparedCASS();
			Assert.Equal(Layout.ToString(),
				new USAddressFieldList(cass.GetProperty(USProperties.CASS.ProtectedDataFieldList)).ToString());
			Assert.Equal("ADDRESS_LINE_1,CITY,STATE",
				new USAddressFieldList(cass.GetProperty(USProperties.CASS.OutputAddressFieldList)).ToString());
			cass.SetProperty(USProperties.CASS.CASS_LIST_NAME, "Members");
			cass.SetProperty(USProperties.CASS.CASS_USE_SUITELINK, true);
			Assert.Equal("Members", cass.GetProperty(USProperties.CASS.CASS_LIST_NAME));
			// A true Boolean setting is summarised as "1".
			Assert.Equal("1", cass.GetPropertySummary(USProperties.CASS.CASS_USE_SUITELINK));

			cass.ValidateProperties();
			cass.ShowCASSWizard();
			cass.Update(Block(Layout, "1 main st,springfield,il,62701,"));
			cass.ReviewErrors();
			cass.AbortTask();
			// After AbortTask nothing is left to retrieve, so the reviewed block is empty.
			Assert.Equal(0, cass.RetrieveReviewed().Count);

			cass.PrintCASSReports("printer", false);
			cass.PreviewCASSReports();
			cass.PrintReport(USReports.CASS.CASS_FORM, "printer", false);
			cass.PreviewReport(USReports.CASS.CASS_FORM);
			// Save methods take a relative file name and return it resolved by Path.GetFullPath
			// against the current directory.
			Assert.Equal(Path.GetFullPath("cass.pdf"), cass.SaveCASSReportsAsPDF("cass.pdf", 0));
			Assert.Equal(Path.GetFullPath("form.pdf"), cass.SaveReportAsPDF(USReports.CASS.CASS_FORM, "form.pdf", 0));
			cass.EndTask();
		}

		[Fact]
		public void MoveProcessesEveryBlockSent()
		{
			MOVEAssembly move = new MOVEAssembly();
			move.PrepareTask();
			move.SetProperty(USProperties.CASS.ProtectedDataFieldList, Layout);
			move.SetProperty(USProperties.Move.OutputAddressFieldList, Corrected);
			Assert.Equal("ADDRESS_LINE_1,CITY,STATE",
				new USAddressFieldList(move.GetProperty(USProperties.Move.OutputAddressFieldList)).ToString());
			move.ValidateProperties();
			move.ShowMoveWizard();
			move.Send(Block(Layout, "1 main st,springfield,il,62701,a"));
			move.Send(Block(Layout, "2 oak ave,chicago,il,60601,b", "3 elm rd,peoria,il,61602,c"));
			// The first DoProcessEx processes both sent blocks and returns true. The second finds
			// nothing queued and returns false.
			Assert.True(move.DoProcessEx());
			Assert.False(move.DoProcessEx());
			move.DoProcess();

			Assert.Equal(new string[] { "1 MAIN ST,SPRINGFIELD,IL,62701,a", "2 OAK AVE,CHICAGO,IL,60601,b",
				"3 ELM RD,PEORIA,IL,61602,c" }, Lines(move.Retrieve()));
			Assert.Equal(0, move.Retrieve().Count);

			move.PrintMoveReports("printer", false);
			move.PreviewMoveReports();
			move.PrintReport(USReports.Move.SUMMARY, "printer", false);
			move.PreviewReport(USReports.Move.SUMMARY);
			Assert.Equal(Path.GetFullPath("move.pdf"), move.SaveMoveReportsAsPDF("move.pdf", 0));
			Assert.Equal(Path.GetFullPath("sum.pdf"), move.SaveReportAsPDF(USReports.Move.SUMMARY, "sum.pdf", 0));
			move.EndTask();
		}

		[Fact]
		public void PresortOrdersByZipAndNumbers()
		{
			USAddressFieldList input = new USAddressFieldList();
			// Fields here are added as objects rather than loaded from a text list.
			input.AddRange(new object[] { USFields.Presort.RECORD_ID, USFields.Presort.CITY, USFields.Presort.ZIP_CODE });
			USAddressFieldList output = new USAddressFieldList();
			output.AddRange(new object[] { USFields.Presort.PRESORT_ID, USFields.Presort.ZIP_CODE,
				USFields.Presort.RECORD_ID, USFields.Presort.CONTAINER_NUMBER });

			PRESORTAssembly presort = new PRESORTAssembly();
			presort.PrepareTask();
			presort.SetProperty(USProperties.Presort.DoCASSProcessing, input);
			presort.SetProperty(USProperties.Presort.OutputFieldList, output);
			presort.ValidateProperties();
			presort.ShowPresortWizard();
			presort.Send(Block(input, "1,Springfield,62704", "2,New York,10001"));
			presort.Send(Block(input, "3,Springfield,62701", "4,New York,10001"));
			presort.DoSort();

			USAddressRecordBlock sorted = presort.Retrieve();
			// Records are expected in ZIP order. Records 2 and 4 share 10001 and stay in sending
			// order, followed by 62701 (record 3) and 62704 (record 1). PRESORT_ID numbers them 1
			// to 4, and the container number stays empty.
			Assert.Equal(new string[] { "1,10001,2,", "2,10001,4,", "3,62701,3,", "4,62704,1," }, Lines(sorted));
			Assert.Equal("4", (string)sorted[3].Fields[USFields.Presort.PRESORT_ID]);

			presort.PrintPresortReports();
			presort.PreviewPresortReports();
			presort.PrintReport(USReports.Presort.QUALIFICATION, "printer", false);
			presort.PreviewReport(USReports.Presort.ZIP_LISTING);
			Assert.Equal(Path.GetFullPath("sort.pdf"), presort.SavePresortReportsAsPDF("sort.pdf", 0));
			Assert.Equal(Path.GetFullPath("post.pdf"), presort.SaveReportAsPDF(USReports.Presort.POSTAGE, "post.pdf", 0));
			presort.EndTask();
		}

		[Fact]
		public void FailuresReachTheCallerAsUSException()
		{
			CASSAssembly cass = PreparedCASS();
			// Argument faults are wrapped: the USException carries the original
			// ArgumentNullException or ArgumentException as InnerException. Passing a plain string
			// or the number 19 where a field list is expected gives the ArgumentException case.
			Assert.IsType<ArgumentNullException>(Assert.Throws<USException>(() => cass.Update(null)).InnerException);
			Assert.IsType<ArgumentException>(Assert.Throws<USException>(
				() => cass.SetProperty(USProperties.CASS.OutputAddressFieldList, "ADDRESS_LINE_1")).InnerException);
			Assert.IsType<ArgumentNullException>(Assert.Throws<USException>(() => new MOVEAssembly().Send(null)).InnerException);
			Assert.IsType<ArgumentException>(Assert.Throws<USException>(
				() => new PRESORTAssembly().SetProperty(USProperties.Presort.OutputFieldList, 19)).InnerException);

			// An engine used without PrepareTask fails with the general result code, a fixed
			// message, and the names of the class and member where it failed.
			USException unprepared = Assert.Throws<USException>(() => new CASSAssembly().Update(Block(Layout, "1 main st")));
			Assert.Equal(unchecked((int)0x80040400), unprepared.MailRoomToolKitResultCode);
			Assert.Equal("The block delimiters are not set", unprepared.Message);
			Assert.Equal("CASSAssembly", unprepared.AssemblyClassName);
			Assert.Equal("Update", unprepared.MethodOrPropertyName);

			CASSAssembly noLists = new CASSAssembly();
			noLists.PrepareTask();
			// A validation failure raised by the engine itself has no inner exception, unlike the
			// wrapped argument faults above.
			USException invalid = Assert.Throws<USException>(() => noLists.ValidateProperties());
			Assert.Equal("The input and output field lists must be set", invalid.Message);
			Assert.Null(invalid.InnerException);
		}
	}
}
