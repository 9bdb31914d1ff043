// Stand-in for the single-address COM engine (ZIPAssembly), which these machines do not have.
// It holds every value it is given, parses and builds address lines, and checks only the form of
// the ZIP code: it has no address data.
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("E1DD1DB5-CEAD-4c36-B2E1-EDEC0DA4C1AC")]
	public class SingleAddressEngine : ValueStore, IMRTKUSSingle
	{
		private static readonly string[] AddressValues =
			{ "AddressLine1", "AddressLine2", "CityStateZip", "City", "State", "ZipCode", "BusinessName", "Urbanization",
			  "CarrierRoute", "AddressBlock", "ZipCoded", "Plus4Coded", "ErrorCodes", "ErrorCodeString" };

		/// <summary>
		/// Splits AddressLine1 into its parts and CityStateZip into City, State and ZipCode; a line
		/// that is empty leaves its parts as they are.
		/// </summary>
		public void ParseAddress()
		{
			if (Text("AddressLine1").Length > 0)
				HoldAll(AddressParser.ParseStreet(Text("AddressLine1")));
			if (Text("CityStateZip").Length > 0)
				HoldAll(AddressParser.ParseLastLine(Text("CityStateZip")));
		}

		public void BuildAddress()
		{
			m_values["AddressLine1"] = AddressParser.BuildStreet(p => Text(p));
			m_values["CityStateZip"] = AddressParser.BuildLastLine(Text("City"), Text("State"), Text("ZipCode"));
		}

		/// <summary>
		/// ZIP-coded for a 5-digit ZIP code, and Plus4-coded too for ZIP+4; otherwise ErrorCodes is
		/// non-zero and ErrorCodeString says why.
		/// </summary>
		public void CheckAddress()
		{
			ParseAddress();
			foreach (string part in AddressParser.StreetParts)
				m_values[part] = Text(part).ToUpperInvariant();
			foreach (string part in new string[] { "City", "State" })
				m_values[part] = Text(part).ToUpperInvariant();
			BuildAddress();

			string zipCode = Text("ZipCode");
			m_values["ZipCoded"] = Regex.IsMatch(zipCode, @"^\d{5}(-\d{4})?$");
			m_values["Plus4Coded"] = Regex.IsMatch(zipCode, @"^\d{5}-\d{4}$");
			m_values["ErrorCodes"] = Flag("ZipCoded") ? 0 : zipCode.Length == 0 ? 1 : 2;
			m_values["ErrorCodeString"] = Flag("ZipCoded") ? "" : zipCode.Length == 0 ? "No ZIP code" : "Invalid ZIP code";
		}

		public void ClearAddress()
		{
			foreach (string name in AddressValues)
				m_values.Remove(name);
			foreach (string name in AddressParser.StreetParts)
				m_values.Remove(name);
		}

		/// <summary>
		/// Opens no browser.
		/// </summary>
		public bool BrowseAddress()
		{
			return false;
		}

		public string get_ErrorCodeString(bool longForm) { return Text(); }
		public bool get_AssignLOT() { return Flag(); }
		public void set_AssignLOT(bool value) { Hold(value); }
		public bool get_ZipCoded() { return Flag(); }
		public bool get_Plus4Coded() { return Flag(); }
		public bool get_CarrtCoded() { return Flag(); }
		public string get_BusinessName() { return Text(); }
		public void set_BusinessName(string value) { Hold(value); }
		public string get_Urbanization() { return Text(); }
		public void set_Urbanization(string value) { Hold(value); }
		public string get_AddressLine1() { return Text(); }
		public void set_AddressLine1(string value) { Hold(value); }
		public string get_AddressLine2() { return Text(); }
		public void set_AddressLine2(string value) { Hold(value); }
		public string get_City() { return Text(); }
		public void set_City(string value) { Hold(value); }
		public string get_State() { return Text(); }
		public void set_State(string value) { Hold(value); }
		public string get_ZipCode() { return Text(); }
		public void set_ZipCode(string value) { Hold(value); }
		public string get_CarrierRoute() { return Text(); }
		public void set_CarrierRoute(string value) { Hold(value); }
		public string get_CityStateZip() { return Text(); }
		public void set_CityStateZip(string value) { Hold(value); }
		public string get_LOTNumber() { return Text(); }
		public string get_DeliveryPointCheckDigit() { return Text(); }
		public int get_CountyCode() { return Integer(); }
		public string get_CountyName() { return Text(); }
		public string get_PrimaryNumber() { return Text(); }
		public void set_PrimaryNumber(string value) { Hold(value); }
		public string get_PreDirectional() { return Text(); }
		public void set_PreDirectional(string value) { Hold(value); }
		public string get_Street() { return Text(); }
		public void set_Street(string value) { Hold(value); }
		public string get_PostDirectional() { return Text(); }
		public void set_PostDirectional(string value) { Hold(value); }
		public string get_Suffix() { return Text(); }
		public void set_Suffix(string value) { Hold(value); }
		public string get_UnitDesignator() { return Text(); }
		public void set_UnitDesignator(string value) { Hold(value); }
		public string get_UnitNumber() { return Text(); }
		public void set_UnitNumber(string value) { Hold(value); }
		public int get_ErrorCodes() { return Integer(); }
		public int get_CASSDate() { return Integer(); }
		public string get_ExtraInfo() { return Text(); }
		public string get_DPBarcodeString() { return Text(); }
		public bool get_MatchedToDefault() { return Flag(); }
		public string get_RecordType() { return Text(); }
		public string get_MailRoomServer() { return Text(); }
		public void set_MailRoomServer(string value) { Hold(value); }
		public bool get_SilentMode() { return Flag(); }
		public void set_SilentMode(bool value) { Hold(value); }
		public bool get_LACS() { return Flag(); }
		public string get_PMB() { return Text(); }
		public string get_AddressBlock() { return Text(); }
		public void set_AddressBlock(string value) { Hold(value); }
		public bool get_EWS() { return Flag(); }
		public bool get_UseDPV() { return Flag(); }
		public void set_UseDPV(bool value) { Hold(value); }
		public string get_DPVFootnotes() { return Text(); }
		public bool get_DPVCoded() { return Flag(); }
		public bool get_DPVIsCMRA() { return Flag(); }
		public string get_DPVIndicator() { return Text(); }
		public bool get_DPVFailureAsError() { return Flag(); }
		public void set_DPVFailureAsError(bool value) { Hold(value); }
		public string get_DPVLocation() { return Text(); }
		public void set_DPVLocation(string value) { Hold(value); }
		public bool get_AssignRDI() { return Flag(); }
		public void set_AssignRDI(bool value) { Hold(value); }
		public bool get_IsResidence() { return Flag(); }
		public int get_AddressInputPreference() { return Integer(); }
		public void set_AddressInputPreference(int value) { Hold(value); }
		public int get_PrimaryAddressOutput() { return Integer(); }
		public void set_PrimaryAddressOutput(int value) { Hold(value); }
		public int get_UnitOutput() { return Integer(); }
		public void set_UnitOutput(int value) { Hold(value); }
		public int get_PMBOutput() { return Integer(); }
		public void set_PMBOutput(int value) { Hold(value); }
		public int get_FirmOutput() { return Integer(); }
		public void set_FirmOutput(int value) { Hold(value); }
		public int get_PreDirectionalFormat() { return Integer(); }
		public void set_PreDirectionalFormat(int value) { Hold(value); }
		public int get_SuffixFormat() { return Integer(); }
		public void set_SuffixFormat(int value) { Hold(value); }
		public int get_PostDirectionalFormat() { return Integer(); }
		public void set_PostDirectionalFormat(int value) { Hold(value); }
		public int get_UnitDesignatorFormat() { return Integer(); }
		public void set_UnitDesignatorFormat(int value) { Hold(value); }
		public int get_CityFormat() { return Integer(); }
		public void set_CityFormat(int value) { Hold(value); }
		public int get_Casing() { return Integer(); }
		public void set_Casing(int value) { Hold(value); }
		public bool get_KeepAliasAddress() { return Flag(); }
		public void set_KeepAliasAddress(bool value) { Hold(value); }
		public bool get_KeepNonMailingCity() { return Flag(); }
		public void set_KeepNonMailingCity(bool value) { Hold(value); }
		public bool get_KeepExtraPrimaryData() { return Flag(); }
		public void set_KeepExtraPrimaryData(bool value) { Hold(value); }
		public bool get_UpdateUncorrectedCityStZip() { return Flag(); }
		public void set_UpdateUncorrectedCityStZip(bool value) { Hold(value); }
		public int get_RuralRouteFormat() { return Integer(); }
		public void set_RuralRouteFormat(int value) { Hold(value); }
		public int get_HighwayContractFormat() { return Integer(); }
		public void set_HighwayContractFormat(int value) { Hold(value); }
		public int get_POBoxFormat() { return Integer(); }
		public void set_POBoxFormat(int value) { Hold(value); }
		public string get_CongressionalDistrict() { return Text(); }
		public string get_CountyFIPSCode() { return Text(); }
		public bool get_ApplyCasingBusiness() { return Flag(); }
		public void set_ApplyCasingBusiness(bool value) { Hold(value); }
		public bool get_UseLACS() { return Flag(); }
		public void set_UseLACS(bool value) { Hold(value); }
		public string get_LACSFootnote() { return Text(); }
		public bool get_UseGeocode() { return Flag(); }
		public void set_UseGeocode(bool value) { Hold(value); }
		public string get_Latitude() { return Text(); }
		public string get_Longitude() { return Text(); }
		public string get_GeocodeFootnote() { return Text(); }
		public string get_MSACode() { return Text(); }
		public string get_CensusTract() { return Text(); }
		public string get_CensusBlock() { return Text(); }
		public string get_LACSIndicator() { return Text(); }
		public bool get_DPVResolveMultipleResponse() { return Flag(); }
		public void set_DPVResolveMultipleResponse(bool value) { Hold(value); }
		public bool get_UseSuiteLink() { return Flag(); }
		public void set_UseSuiteLink(bool value) { Hold(value); }
		public string get_SuiteLinkFootnote() { return Text(); }
	}
}
