// Stand-in for the name-parsing COM engine (NAMEAssembly), which these machines do not have. It
// splits names by simple word rules, with no table of known names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("780E14B3-1FAC-439d-BB88-2F20F48B9777")]
	public class NameEngine : ValueStore, IMRTKUSName
	{
		private static readonly string[] Parts = { "Salutation", "FirstName", "MiddleName", "LastName", "Suffix" };
		private static readonly string[] Salutations = { "MR", "MRS", "MS", "MISS", "DR", "REV", "PROF" };
		private static readonly string[] Suffixes = { "JR", "SR", "II", "III", "IV", "MD", "PHD", "ESQ" };

		private List<string[]> m_names = new List<string[]>();
		private int m_current;

		private static bool IsOneOf(string word, string[] words)
		{
			return Array.IndexOf(words, word.Trim('.', ',').ToUpperInvariant()) >= 0;
		}

		/// <summary>
		/// One name into salutation, first, middle, last and suffix; with a comma, or when
		/// lastNameFirst, the last name comes first.
		/// </summary>
		private static string[] Split(string name, bool lastNameFirst)
		{
			string[] parts = { "", "", "", "", "" };
			int comma = name.IndexOf(',');
			if (comma >= 0)
			{
				parts[3] = name.Substring(0, comma).Trim();
				name = name.Substring(comma + 1);
			}
			List<string> words = new List<string>(name.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			if (comma < 0 && lastNameFirst && words.Count > 1)
			{
				parts[3] = words[0];
				words.RemoveAt(0);
			}
			if (words.Count > 0 && IsOneOf(words[0], Salutations))
			{
				parts[0] = words[0];
				words.RemoveAt(0);
			}
			if (words.Count > 1 && IsOneOf(words[words.Count - 1], Suffixes))
			{
				parts[4] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			if (parts[3].Length == 0 && words.Count > 1)
			{
				parts[3] = words[words.Count - 1];
				words.RemoveAt(words.Count - 1);
			}
			if (words.Count > 0)
			{
				parts[1] = words[0];
				parts[2] = string.Join(" ", words.GetRange(1, words.Count - 1));
			}
			return parts;
		}

		private void Show(int index)
		{
			m_current = index;
			for (int i = 0; i < Parts.Length; i++)
				m_values[Parts[i]] = m_names[index][i];
		}

		/// <summary>
		/// Splits NameLine on '&amp;' or " and " into names; names without a last name take the last
		/// name of the final one ("John &amp; Mary Smith"). The first name is shown.
		/// </summary>
		public void ParseName()
		{
			m_names.Clear();
			foreach (string part in Parts)
				m_values.Remove(part);
			m_values["ErrorCode"] = 0;
			foreach (string name in Regex.Split(NameLine, @"&|\sand\s", RegexOptions.IgnoreCase))
			{
				if (name.Trim().Length > 0 && (MaxParsedNames <= 0 || m_names.Count < MaxParsedNames))
					m_names.Add(Split(name, AssumeLastNameFirst));
			}
			if (m_names.Count == 0)
			{
				m_values["ErrorCode"] = 1;
				return;
			}
			string sharedLastName = m_names[m_names.Count - 1][3];
			TextInfo casing = CultureInfo.InvariantCulture.TextInfo;
			foreach (string[] parts in m_names)
			{
				if (parts[3].Length == 0)
					parts[3] = sharedLastName;
				for (int i = 0; Capitalize && i < parts.Length; i++)
					parts[i] = casing.ToTitleCase(parts[i].ToLowerInvariant());
			}
			Show(0);
		}

		public void NextParsedName()
		{
			if (m_current + 1 < m_names.Count)
				Show(m_current + 1);
		}

		/// <summary>
		/// Rebuilds NameLine from the current parts.
		/// </summary>
		public void StandardizeName()
		{
			List<string> words = new List<string>();
			foreach (string part in Parts)
			{
				if (Text(part).Length > 0)
					words.Add(Text(part));
			}
			NameLine = string.Join(" ", words);
		}

		public void Clear()
		{
			m_values.Clear();
			m_names.Clear();
		}

		public int CountParsedNames
		{
			get { return m_names.Count; }
		}

		public string NameLine { get { return Text(); } set { Hold(value); } }
		public string Salutation { get { return Text(); } set { Hold(value); } }
		public string FirstName { get { return Text(); } set { Hold(value); } }
		public string MiddleName { get { return Text(); } set { Hold(value); } }
		public string LastName { get { return Text(); } set { Hold(value); } }
		public string Suffix { get { return Text(); } set { Hold(value); } }
		public bool Capitalize { get { return Flag(); } set { Hold(value); } }
		public string Company { get { return Text(); } set { Hold(value); } }
		public string Unparsed { get { return Text(); } }
		public int ErrorCode { get { return Integer(); } }
		public int NameWeighting { get { return Integer(); } set { Hold(value); } }
		public int MaxParsedNames { get { return Integer(); } set { Hold(value); } }
		public bool AssumeLastNameFirst { get { return Flag(); } set { Hold(value); } }
	}
}
