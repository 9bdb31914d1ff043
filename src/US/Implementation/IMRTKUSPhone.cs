/*
 * Declares a phone engine contract: task start and end, clear, parse and format calls, settable
 * number parts and format code, and a read-only error code.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Phone parsing and formatting engine behind PHONEAssembly.
	/// </summary>
	public interface IMRTKUSPhone
	{
		void PrepareTask();
		void EndTask();
		void ClearPhone();
		void ParsePhone();
		void FormatPhone();
		int Format { get; set; }
		string Number { get; set; }
		string AreaCode { get; set; }
		string Prefix { get; set; }
		string LineNumber { get; set; }
		string Extension { get; set; }
		int ErrorCode { get; }
	}
}
