// Stand-in plumbing shared by the batch engines (CASS, Move, Presort), which these machines do
// not have: the property store and the splitting and joining of record blocks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Norvatro.MailRoomToolKit.Stubs
{
	/// <summary>
	/// Holds the settings by id and turns blocks into records of field values and back.
	/// </summary>
	public abstract class BatchEngine
	{
		protected const int FieldDelimiterProperty = 175;
		protected const int RecordDelimiterProperty = 176;
		protected const int FieldListIn = 200;
		protected const int FieldListOut = 201;
		private const int E_MRTK_GENERAL_FAIL = unchecked((int)0x80040400);

		private Dictionary<int, string> m_properties = new Dictionary<int, string>();

		public void PrepareTask()
		{
		}

		public void EndTask()
		{
		}

		public object GetProperty(int propertyId)
		{
			string val;
			return m_properties.TryGetValue(propertyId, out val) ? val : "";
		}

		public void SetProperty(int propertyId, object val)
		{
			m_properties[propertyId] = Convert.ToString(val);
		}

		public string GetPropertySummary(int propertyId)
		{
			return (string)GetProperty(propertyId);
		}

		public void ValidateProperties()
		{
			if (((string)GetProperty(FieldListIn)).Length == 0 || ((string)GetProperty(FieldListOut)).Length == 0)
				throw new COMException("The input and output field lists must be set", E_MRTK_GENERAL_FAIL);
		}

		public void PrintReport(int reportId, string printerName, bool showPrintSetupDialog)
		{
		}

		public void PreviewReport(int reportId)
		{
		}

		/// <summary>
		/// Renders nothing; returns the full path of the file name given.
		/// </summary>
		public string SaveReportsAsPDF(string fileName, int fileOption)
		{
			return Path.GetFullPath(fileName);
		}

		public string SaveReportAsPDF(int reportId, string fileName, int fileOption)
		{
			return Path.GetFullPath(fileName);
		}

		/// <summary>
		/// The integer field codes of a field-list setting, in order.
		/// </summary>
		protected int[] FieldList(int propertyId)
		{
			return Array.ConvertAll(((string)GetProperty(propertyId)).Split(new char[] {','},
				StringSplitOptions.RemoveEmptyEntries), int.Parse);
		}

		private string Delimiter(int propertyId)
		{
			string delimiter = (string)GetProperty(propertyId);
			if (delimiter.Length == 0)
				throw new COMException("The block delimiters are not set", E_MRTK_GENERAL_FAIL);
			return delimiter;
		}

		protected List<string[]> SplitBlock(string block)
		{
			string fieldDelimiter = Delimiter(FieldDelimiterProperty);
			List<string[]> records = new List<string[]>();
			foreach (string record in block.Split(Delimiter(RecordDelimiterProperty)))
			{
				if (record.Length > 0)
					records.Add(record.Split(fieldDelimiter));
			}
			return records;
		}

		protected string JoinBlock(IEnumerable<string[]> records)
		{
			string fieldDelimiter = Delimiter(FieldDelimiterProperty);
			string recordDelimiter = Delimiter(RecordDelimiterProperty);
			StringBuilder block = new StringBuilder();
			foreach (string[] record in records)
			{
				block.Append(string.Join(fieldDelimiter, record));
				block.Append(recordDelimiter);
			}
			return block.ToString();
		}

		/// <summary>
		/// Upper-cases and trims each value, in the input layout, whose field is in the output list.
		/// </summary>
		protected void Standardize(List<string[]> records)
		{
			int[] layout = FieldList(FieldListIn);
			int[] output = FieldList(FieldListOut);
			foreach (string[] record in records)
			{
				for (int i = 0; i < record.Length && i < layout.Length; i++)
				{
					if (Array.IndexOf(output, layout[i]) >= 0)
						record[i] = record[i].Trim().ToUpperInvariant();
				}
			}
		}
	}
}
