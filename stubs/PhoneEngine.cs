// Stand-in for the phone parsing and formatting COM engine (PHONEAssembly), which these machines
// do not have. It checks only the count of digits, not area codes or exchanges.
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("FB2D180B-46CE-46df-9ABB-1AA3A918CA90")]
	public class PhoneEngine : ValueStore, IMRTKUSPhone
	{
		private static readonly string[] Formats = { "({0}) {1}-{2}", "{0}-{1}-{2}", "{0}.{1}.{2}", "{0}{1}{2}" };
		private static readonly string[] LocalFormats = { "{1}-{2}", "{1}-{2}", "{1}.{2}", "{1}{2}" };

		/// <summary>
		/// 10 digits, or 11 with a leading 1, give area code, prefix and line number; 7 digits leave
		/// the area code empty. An extension follows "x" or "ext".
		/// </summary>
		public void ParsePhone()
		{
			ClearPhone();
			m_values["ErrorCode"] = 0;
			Match number = Regex.Match(Number, @"^(.*?)(?:\s*(?:x|ext\.?)\s*(\d+))?\s*$", RegexOptions.IgnoreCase);
			string digits = Regex.Replace(number.Groups[1].Value, @"\D", "");
			if (digits.Length == 11 && digits[0] == '1')
				digits = digits.Substring(1);
			if (digits.Length != 10 && digits.Length != 7)
			{
				m_values["ErrorCode"] = 1;
				return;
			}
			AreaCode = digits.Substring(0, digits.Length - 7);
			Prefix = digits.Substring(digits.Length - 7, 3);
			LineNumber = digits.Substring(digits.Length - 4);
			Extension = number.Groups[2].Value;
		}

		/// <summary>
		/// Builds Number by Format: 0 "(AAA) PPP-LLLL", 1 "AAA-PPP-LLLL", 2 "AAA.PPP.LLLL", 3
		/// "AAAPPPLLLL", then " x" and the extension when there is one.
		/// </summary>
		public void FormatPhone()
		{
			string[] formats = AreaCode.Length > 0 ? Formats : LocalFormats;
			Number = string.Format(formats[Format], AreaCode, Prefix, LineNumber)
				+ (Extension.Length > 0 ? " x" + Extension : "");
		}

		public void ClearPhone()
		{
			foreach (string part in new string[] { "AreaCode", "Prefix", "LineNumber", "Extension" })
				m_values.Remove(part);
		}

		public int Format { get { return Integer(); } set { Hold(value); } }
		public string Number { get { return Text(); } set { Hold(value); } }
		public string AreaCode { get { return Text(); } set { Hold(value); } }
		public string Prefix { get { return Text(); } set { Hold(value); } }
		public string LineNumber { get { return Text(); } set { Hold(value); } }
		public string Extension { get { return Text(); } set { Hold(value); } }
		public int ErrorCode { get { return Integer(); } }
	}
}
