/*
 * Declares the name engine behind NAMEAssembly. A name goes in through NameLine or the part
 * properties and is handled by ParseName or StandardizeName. CountParsedNames and NextParsedName
 * step through the results.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Name-parsing engine behind NAMEAssembly.
	/// </summary>
	public interface IMRTKUSName
	{
		void PrepareTask();
		void EndTask();
		void ParseName();
		void StandardizeName();
		void Clear();
		void NextParsedName();
		string NameLine { get; set; }
		string Salutation { get; set; }
		string FirstName { get; set; }
		string MiddleName { get; set; }
		string LastName { get; set; }
		string Suffix { get; set; }
		bool Capitalize { get; set; }
		string Company { get; set; }
		string Unparsed { get; }
		int ErrorCode { get; }
		int NameWeighting { get; set; }
		int MaxParsedNames { get; set; }
		int CountParsedNames { get; }
		bool AssumeLastNameFirst { get; set; }
	}
}
