/*
 * Declares the geocode engine behind GEOCODEAssembly. A ZIP code or a latitude and longitude is
 * given through properties, and census and county codes come back read-only. Radius filters are
 * built up by the Add…Filter methods, tested with IsZipCodeWithinFilters or IsPointWithinFilters,
 * and dropped by ClearFilters.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Geocode and ZIP-radius engine behind GEOCODEAssembly. Distances and coordinates are text.
	/// </summary>
	public interface IMRTKUSGeocode
	{
		void PrepareTask();
		void EndTask();
		void AddRadiusIncludeFilter(string zipCode, string distance);
		void AddRadiusExcludeFilter(string zipCode, string distance);
		void AddRadiusIntersectFilter(string zipCode, string distance);
		/// <summary>
		/// The only filter that takes two distances, a lower and an upper one, for the same ZIP
		/// code.
		/// </summary>
		void AddIsBetweenFilter(string zipCode, string minDistance, string maxDistance);
		bool IsZipCodeWithinFilters(string zipCode);
		bool IsPointWithinFilters(string latitude, string longitude);
		void ClearGeocode();
		void CheckGeocode();
		void ClearFilters();
		string DistanceFromBaseToZipCode(string zipCode);
		string DistanceFromBaseToPoint(string latitude, string longitude);
		string BearingDegreesFromBaseToZipCode(string zipCode);
		string BearingDegreesFromBaseToPoint(string latitude, string longitude);
		string BearingDirectionFromBaseToZipCode(string zipCode);
		string BearingDirectionFromBaseToPoint(string latitude, string longitude);
		string ZipCode { get; set; }
		string Latitude { get; set; }
		string Longitude { get; set; }
		string Footnotes { get; }
		string RecordType { get; }
		string MSACode { get; }
		string CensusTract { get; }
		string CensusBlock { get; }
		string CountyFIPSCode { get; }
	}
}
