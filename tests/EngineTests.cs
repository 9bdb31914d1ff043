using System.Reflection;

namespace Norvatro.MailRoomToolKit.Tests
{
	/// <summary>
	/// Loads the stand-in engines, as a host does in place of registering the COM engines.
	/// </summary>
	public abstract class EngineTests
	{
		protected EngineTests()
		{
			Assembly.Load("Norvatro.MailRoomToolKit.Stubs");
		}
	}
}
