// Stand-in for the address-browser COM engine (ADDRESSBROWSERAssembly), which these machines do
// not have. It searches a small table of street ranges written here, not the national data.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("3ADED885-434F-464f-8FD0-ABAC977A7BDB")]
	public class AddressBrowserEngine : ValueStore, IMRTKUSAddressBrowser
	{
		/// <summary>
		/// Low and high primary number, pre-directional, street, suffix, city, state, ZIP code and
		/// record type.
		/// </summary>
		private static readonly string[][] Ranges =
		{
			new string[] { "100", "499", "E", "ADAMS", "ST", "SPRINGFIELD", "IL", "62701", "S" },
			new string[] { "100", "399", "S", "5TH", "ST", "SPRINGFIELD", "IL", "62701", "S" },
			new string[] { "500", "999", "E", "ADAMS", "ST", "SPRINGFIELD", "IL", "62701", "S" },
			new string[] { "1200", "2199", "S", "MACARTHUR", "BLVD", "SPRINGFIELD", "IL", "62704", "S" },
			new string[] { "1", "299", "W", "WASHINGTON", "ST", "SPRINGFIELD", "IL", "62704", "S" },
			new string[] { "1", "999", "", AddressParser.POBox, "", "SPRINGFIELD", "IL", "62705", "P" },
			new string[] { "100", "299", "N", "MICHIGAN", "AVE", "CHICAGO", "IL", "60601", "S" },
		};
		private static readonly string[] RangeParts =
			{ "PrimaryNumberLow", "PrimaryNumberHigh", "PreDirectional", "Street", "Suffix", "City", "State", "ZipCode", "RecordType" };

		private List<string[]> m_matches;
		private int m_next;
		private string m_primaryNumber;

		private static bool Matches(string query, string value)
		{
			return query.Length == 0 || string.Equals(query, value, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Counts the ranges that match AddressLine1, Street, City, State and ZipCode, as far as they
		/// are set; a primary number must fall in the range. At most SearchCount when that is above 0.
		/// </summary>
		public int SearchAddress()
		{
			Dictionary<string, string> query = AddressParser.ParseStreet(Text("AddressLine1"));
			if (query["Street"].Length == 0)
				query["Street"] = Text("Street");
			int number;
			bool hasNumber = int.TryParse(query["PrimaryNumber"], out number);
			m_primaryNumber = hasNumber ? query["PrimaryNumber"] : "";
			m_matches = new List<string[]>();
			m_next = 0;
			foreach (string[] range in Ranges)
			{
				if (Matches(query["Street"], range[3]) && Matches(query["PreDirectional"], range[2])
					&& Matches(query["Suffix"], range[4]) && Matches(Text("City"), range[5])
					&& Matches(Text("State"), range[6]) && Matches(Text("ZipCode"), range[7])
					&& (!hasNumber || (int.Parse(range[0]) <= number && number <= int.Parse(range[1]))))
				{
					m_matches.Add(range);
				}
			}
			if (SearchCount > 0 && m_matches.Count > SearchCount)
				m_matches.RemoveRange(SearchCount, m_matches.Count - SearchCount);
			return m_matches.Count;
		}

		/// <summary>
		/// Fills the address values from the next match, searching first when no search is pending.
		/// </summary>
		public void NextAddress()
		{
			if (!HaveMoreResults)
				SearchAddress();
			if (!HaveMoreResults)
				return;
			string[] range = m_matches[m_next++];
			for (int i = 0; i < RangeParts.Length; i++)
				m_values[RangeParts[i]] = range[i];
			m_values["PrimaryNumber"] = m_primaryNumber.Length > 0 ? m_primaryNumber : range[0];
			m_values["AddressLine1"] = AddressParser.BuildStreet(p => Text(p));
			m_values["CityStateZip"] = AddressParser.BuildLastLine(range[5], range[6], range[7]);
		}

		/// <summary>
		/// Empties the address values, which are text; the search options stay.
		/// </summary>
		public void ClearAddress()
		{
			foreach (string name in new List<string>(m_values.Keys))
			{
				if (m_values[name] is string)
					m_values.Remove(name);
			}
			m_matches = null;
		}

		public void ParseAddress()
		{
			HoldAll(AddressParser.ParseStreet(Text("AddressLine1")));
		}

		public bool HaveMoreResults
		{
			get { return m_matches != null && m_next < m_matches.Count; }
		}

		public int SearchLogic { set { Hold(value); } }
		public int SearchLevel { get { return Integer(); } }
		public int Casing { set { Hold(value); } }
		public int SearchCount { get { return Integer(); } set { Hold(value); } }
		public string BusinessName { get { return Text(); } set { Hold(value); } }
		public string Urbanization { get { return Text(); } set { Hold(value); } }
		public string AddressLine1 { get { return Text(); } set { Hold(value); } }
		public string AddressLine2 { get { return Text(); } set { Hold(value); } }
		public string City { get { return Text(); } set { Hold(value); } }
		public int CityType { get { return Integer(); } }
		public bool CityECRAutoAvailable { get { return Flag(); } }
		public string State { get { return Text(); } set { Hold(value); } }
		public string ZipCode { get { return Text(); } set { Hold(value); } }
		public string CityStateZip { get { return Text(); } set { Hold(value); } }
		public string PrimaryNumberLow { get { return Text(); } set { Hold(value); } }
		public string PrimaryNumberHigh { get { return Text(); } set { Hold(value); } }
		public string RecordType { get { return Text(); } }
		public int PrimaryNumberRangeType { get { return Integer(); } }
		public string PreDirectional { get { return Text(); } set { Hold(value); } }
		public string Street { get { return Text(); } set { Hold(value); } }
		public string PostDirectional { get { return Text(); } set { Hold(value); } }
		public string Suffix { get { return Text(); } set { Hold(value); } }
		public string UnitDesignator { get { return Text(); } set { Hold(value); } }
		public string UnitNumberLow { get { return Text(); } set { Hold(value); } }
		public string UnitNumberHigh { get { return Text(); } set { Hold(value); } }
		public int UnitNumberRangeType { get { return Integer(); } }
		public bool ExactComponentsProvided { set { Hold(value); } }
		public int CityNamePreferred { get { return Integer(); } }
		public string StateName { get { return Text(); } }
	}
}
