// Stand-in plumbing shared by the single-record engines (ZIP, address browser, geocode, name,
// phone), which these machines do not have: each value is held by its member's name.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Norvatro.MailRoomToolKit.Stubs
{
	/// <summary>
	/// Values by name; a get_X or set_X method and a property X share the name X. A value never
	/// set reads as "", 0 or false.
	/// </summary>
	public abstract class ValueStore
	{
		protected Dictionary<string, object> m_values = new Dictionary<string, object>();

		private static string Key(string name)
		{
			return name.StartsWith("get_") || name.StartsWith("set_") ? name.Substring(4) : name;
		}

		protected string Text([CallerMemberName] string name = null)
		{
			object val;
			return m_values.TryGetValue(Key(name), out val) && val != null ? val.ToString() : "";
		}

		protected bool Flag([CallerMemberName] string name = null)
		{
			object val;
			return m_values.TryGetValue(Key(name), out val) && val is bool && (bool)val;
		}

		protected int Integer([CallerMemberName] string name = null)
		{
			object val;
			return m_values.TryGetValue(Key(name), out val) && val is int ? (int)val : 0;
		}

		protected void Hold(object val, [CallerMemberName] string name = null)
		{
			m_values[Key(name)] = val;
		}

		protected void HoldAll(Dictionary<string, string> values)
		{
			foreach (KeyValuePair<string, string> val in values)
				m_values[val.Key] = val.Value;
		}

		public void PrepareTask()
		{
		}

		public void EndTask()
		{
		}
	}
}
