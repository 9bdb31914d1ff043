/*
 * Declares the address-browser engine that ADDRESSBROWSERAssembly works through. An address goes
 * in and comes out through string and int properties. The methods parse, search, clear and step
 * through results, and HaveMoreResults tells whether another result waits. SearchLogic, Casing and
 * ExactComponentsProvided can only be written, and several outputs, such as SearchLevel,
 * RecordType and StateName, can only be read.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Address-browser engine behind ADDRESSBROWSERAssembly.
	/// </summary>
	public interface IMRTKUSAddressBrowser
	{
		void PrepareTask();
		void EndTask();
		void NextAddress();
		int SearchAddress();
		void ClearAddress();
		void ParseAddress();
		int SearchLogic { set; }
		int SearchLevel { get; }
		int Casing { set; }
		int SearchCount { get; set; }
		string BusinessName { get; set; }
		string Urbanization { get; set; }
		string AddressLine1 { get; set; }
		string AddressLine2 { get; set; }
		string City { get; set; }
		int CityType { get; }
		bool CityECRAutoAvailable { get; }
		string State { get; set; }
		string ZipCode { get; set; }
		string CityStateZip { get; set; }
		string PrimaryNumberLow { get; set; }
		string PrimaryNumberHigh { get; set; }
		string RecordType { get; }
		int PrimaryNumberRangeType { get; }
		string PreDirectional { get; set; }
		string Street { get; set; }
		string PostDirectional { get; set; }
		string Suffix { get; set; }
		string UnitDesignator { get; set; }
		string UnitNumberLow { get; set; }
		string UnitNumberHigh { get; set; }
		int UnitNumberRangeType { get; }
		bool ExactComponentsProvided { set; }
		int CityNamePreferred { get; }
		string StateName { get; }
		bool HaveMoreResults { get; }
	}
}
