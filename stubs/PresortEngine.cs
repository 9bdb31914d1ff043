// Stand-in for the presort COM engine (PRESORTAssembly), which these machines do not have. It
// orders the records by ZIP code and numbers them; it makes no mail-class sortation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("D33FE37A-166C-4b53-A5A8-37B97E628A5D")]
	public class PresortEngine : BatchEngine, IMRTKUSPresort
	{
		private const int ZipCodeField = 19;
		private const int PresortIdField = 29;

		private List<string[]> m_records = new List<string[]>();

		public void AbortTask()
		{
		}

		public void ShowPresortWizard()
		{
		}

		public void SendV(string addressBlock)
		{
			m_records.AddRange(SplitBlock(addressBlock));
		}

		/// <summary>
		/// Orders by ZIP code; records with equal ZIPs keep the order they were sent in.
		/// </summary>
		public void DoSort()
		{
			int zip = Array.IndexOf(FieldList(FieldListIn), ZipCodeField);
			m_records = m_records.OrderBy(r => zip >= 0 && zip < r.Length ? r[zip] : "", StringComparer.Ordinal).ToList();
		}

		/// <summary>
		/// The records in the output layout; PRESORT_ID is the position in sorted order, from 1.
		/// </summary>
		public string RetrieveV()
		{
			int[] layout = FieldList(FieldListIn);
			int[] output = FieldList(FieldListOut);
			List<string[]> results = new List<string[]>();
			foreach (string[] record in m_records)
			{
				string[] result = new string[output.Length];
				for (int i = 0; i < output.Length; i++)
				{
					int from = Array.IndexOf(layout, output[i]);
					result[i] = output[i] == PresortIdField ? (results.Count + 1).ToString()
						: from >= 0 && from < record.Length ? record[from] : "";
				}
				results.Add(result);
			}
			return JoinBlock(results);
		}

		public void PrintPresortReports()
		{
		}

		public void PreviewPresortReports()
		{
		}
	}
}
