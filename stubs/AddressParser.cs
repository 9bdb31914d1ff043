// Stand-in address parsing shared by the single-address and address-browser stand-ins: splits
// and joins an address line and a city/state/ZIP line by simple word rules.
using System;
using System.Collections.Generic;

namespace Norvatro.MailRoomToolKit.Stubs
{
	public static class AddressParser
	{
		public static readonly string[] StreetParts =
			{ "PrimaryNumber", "PreDirectional", "Street", "Suffix", "PostDirectional", "UnitDesignator", "UnitNumber" };
		public const string POBox = "PO BOX";

		private static readonly string[] Directionals =
			{ "N", "S", "E", "W", "NE", "NW", "SE", "SW", "NORTH", "SOUTH", "EAST", "WEST" };
		private static readonly string[] Suffixes =
			{ "ST", "STREET", "AVE", "AVENUE", "RD", "ROAD", "BLVD", "DR", "DRIVE", "LN", "LANE", "CT", "WAY", "PL", "PKWY", "HWY", "CIR", "TER" };
		private static readonly string[] UnitDesignators =
			{ "APT", "STE", "SUITE", "UNIT", "RM", "FL", "BLDG", "#" };

		private static bool IsOneOf(string word, string[] words)
		{
			return Array.IndexOf(words, word.Trim('.').ToUpperInvariant()) >= 0;
		}

		/// <summary>
		/// "123 N Main St W Apt 4" gives 123, N, Main, St, W, Apt and 4; "PO Box 100" gives the
		/// street PO BOX and the number 100.
		/// </summary>
		public static Dictionary<string, string> ParseStreet(string line)
		{
			Dictionary<string, string> parts = new Dictionary<string, string>();
			foreach (string part in StreetParts)
				parts[part] = "";
			List<string> words = new List<string>(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));

			int unit = words.FindIndex(w => IsOneOf(w, UnitDesignators));
			if (unit > 0)
			{
				parts["UnitDesignator"] = words[unit];
				parts["UnitNumber"] = string.Join(" ", words.GetRange(unit + 1, words.Count - unit - 1));
				words.RemoveRange(unit, words.Count - unit);
			}
			string joined = string.Join(" ", words).Replace(".", "").ToUpperInvariant();
			if (joined.StartsWith(POBox + " "))
			{
				parts["Street"] = POBox;
				parts["PrimaryNumber"] = joined.Substring(POBox.Length + 1);
				return parts;
			}
			if (words.Count > 1 && char.IsDigit(words[0][0]))
			{
				parts["PrimaryNumber"] = words[0];
				words.RemoveAt(0);
			}
			if (words.Count > 1 && IsOneOf(words[0], Directionals))
			{
				parts["PreDirectional"] = words[0];
				words.RemoveAt(0);
			}
			if (words.Count > 1 && IsOneOf(words[words.Count - 1], Directionals))
			{
				parts["PostDirectional"] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			if (words.Count > 1 && IsOneOf(words[words.Count - 1], Suffixes))
			{
				parts["Suffix"] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			parts["Street"] = string.Join(" ", words);
			return parts;
		}

		public static string BuildStreet(Func<string, string> part)
		{
			if (string.Equals(part("Street"), POBox, StringComparison.OrdinalIgnoreCase))
				return Join(" ", part("Street"), part("PrimaryNumber"));
			return Join(" ", Array.ConvertAll(StreetParts, p => part(p)));
		}

		/// <summary>
		/// "Springfield, IL 62701-1234" gives Springfield, IL and 62701-1234; the comma may be left
		/// out.
		/// </summary>
		public static Dictionary<string, string> ParseLastLine(string line)
		{
			List<string> words = new List<string>(line.Replace(',', ' ').Split(' ', StringSplitOptions.RemoveEmptyEntries));
			Dictionary<string, string> parts = new Dictionary<string, string>();
			parts["ZipCode"] = "";
			parts["State"] = "";
			if (words.Count > 0 && char.IsDigit(words[words.Count - 1][0]))
			{
				parts["ZipCode"] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			if (words.Count > 1 && words[words.Count - 1].Length == 2)
			{
				parts["State"] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			parts["City"] = string.Join(" ", words);
			return parts;
		}

		public static string BuildLastLine(string city, string state, string zipCode)
		{
			return Join(" ", city.Length > 0 && state.Length + zipCode.Length > 0 ? city + "," : city, state, zipCode);
		}

		private static string Join(string separator, params string[] values)
		{
			return string.Join(separator, Array.FindAll(values, v => v.Length > 0));
		}
	}
}
