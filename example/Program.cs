using System;
using System.Reflection;
using Norvatro.MailRoomToolKit.US;
using Norvatro.MailRoomToolKit.US.Interfaces;

namespace Norvatro.MailRoomToolKit.Example
{
	/// <summary>
	/// Reads addresses from standard input, one a line as address,city,state,zip, corrects them
	/// with CASSAssembly and prints each corrected record.
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			// Makes the stand-in engines available, in place of registering the COM engines.
			Assembly.Load("Norvatro.MailRoomToolKit.Stubs");

			USAddressFieldList fields = new USAddressFieldList();
			fields.AddRange(new object[] { USFields.CASS.ADDRESS_LINE_1, USFields.CASS.CITY,
				USFields.CASS.STATE, USFields.CASS.ZIP_CODE });

			USAddressRecordBlock block = new USAddressRecordBlock();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				if (line.Trim().Length == 0)
					continue;
				string[] values = line.Split(',');
				USAddressRecord record = new USAddressRecord(fields);
				for (int i = 0; i < fields.Count && i < values.Length; i++)
					record.Fields[fields[i]] = values[i];
				block.Add(record);
			}

			try
			{
				CASSAssembly cass = new CASSAssembly();
				cass.PrepareTask();
				cass.SetProperty(USProperties.CASS.ProtectedDataFieldList, fields);
				cass.SetProperty(USProperties.CASS.OutputAddressFieldList, fields);
				foreach (USAddressRecord corrected in cass.Update(block))
					Console.WriteLine(corrected);
				cass.EndTask();
			}
			catch (USException e)
			{
				Console.WriteLine(e.Message);
				return 1;
			}
			return 0;
		}
	}
}
