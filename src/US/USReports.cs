using System;
using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// USReports defines the intrinsic Reports that all derived components of
	/// the Mailroom IAL should take advantage of. Reports, while implemented
	/// on the server are named and retrieved using these report name constants.
	/// 
	/// mailroom-ops® uses a Report Path to identify the location of a report which can
	/// then be passed to any standard Windows like web browser to redisplay a report 
	/// at any time or to print the report from the client side.
	/// Most end user report selection still occurs using the dialog box mechanism
	/// but returns the actual paths of any reports printed to the same folder that
	/// contains the mailroom-ops® Components (as specified in the header of the ReceiveData
	/// file) or to a new mailrooms folder that is created automatically.  Use ResultDisplayed
	/// to determine which report has been printed and should be displayed by the built-in
	/// Web Browser.
	/// 
	/// mailroom-ops® artifact naming convention
	/// mailroomccyymmdd.hhd
	/// ccyymmdd - 8 numeric digits composed of the century(cc) + year(yy) + the
	/// month(mm) + day(dd)
	/// hh - the hour(hh) of the report generation (usually this should be the
	/// ordinal count of the report being generated for the current day
	/// d - the type of the report
	/// 
	/// mailroom-ops® has a standardized naming convention for all reports generated on the 
	/// server.  All mailroom-ops® reports begin with 'mailroom' enabling easy report selection
	/// in html clients. The next eight characters specify the century, year, month, and day
	/// the report was generated, and the next two characters specify the hour the report was
	/// generated. The next character specifies what type of report is contained in the file:
	/// Type Characters:
	/// A. Mail Sort Report, Cass Cert Form, Container Listing, Container Labels, Zone Listing
	/// B. Mail Sort Report
	/// C. Cass Cert Form
	/// D. Container Listing
	/// E. Container Labels
	/// F. Zone Listing
	/// M. Move Report
	/// Q. Qualification Report
	/// V. Logs Report
	/// </summary>
	public sealed class USReports
	{
		/// <summary>
		/// Only the nested enums are used; the private constructor stops anyone creating an
		/// instance. CASS_FORM is 340 in all three enums, and the Presort values equal the matching
		/// REPORT_PRINT_* identifiers in USProperties.Presort. Keep the two classes in step when a
		/// number changes. FILE_NAME_CONTAINER_LABELS is 345, the same as
		/// REPORT_SAVE_AS_FILE_CONTAINER_LABELS, not REPORT_FILE_NAME_CONTAINER_LABELS (346).
		/// </summary>
		private USReports(){}

		/// <summary>
		/// Defined CASS report names.
		/// </summary>
		public enum CASS
		{
			/// <summary>
			/// Requests to prints the cass form.
			/// </summary>
			CASS_FORM       = 340,
		}

		/// <summary>
		/// Defined MOVE report names.
		/// </summary>
		public enum Move
		{
			/// <summary>
			/// Move report showing all percentage segmentations.
			/// </summary>
			SUMMARY      = 354,
			/// <summary>
			/// Requests to prints the cass form.
			/// </summary>
			CASS_FORM    = 340,
		}

		/// <summary>
		/// Defined PRESORT report names.
		/// </summary>
		public enum Presort
		{
			/// <summary>
			/// Requests to prints the contains labels.
			/// </summary>
			CONTAINER_LABELS     = 338,
			/// <summary>
			/// Requests to return the file path to the contains labels.
			/// </summary>
			FILE_NAME_CONTAINER_LABELS  = 345,
			/// <summary>
			/// Requests to prints the container listing.
			/// </summary>
			CONTAINER_LISTING    = 361,
			/// <summary>
			/// Requests to prints the drop shipment.
			/// </summary>
			DROP_SHIPMENT        = 362,
			/// <summary>
			/// Requests to prints the mail sort summary.
			/// </summary>
			MAIL_SORT_SUMMARY    = 350,
			/// <summary>
			/// Requests to prints the cass form.
			/// </summary>
			CASS_FORM            = 340,
			/// <summary>
			/// Requests to prints the postage statement.
			/// </summary>
			POSTAGE              = 337,
			/// <summary>
			/// Requests to prints the qualification report.
			/// </summary>
			QUALIFICATION        = 335,
			/// <summary>
			/// Requests to prints the zip listing.
			/// </summary>
            ZIP_LISTING          = 355,
			/// <summary>
			/// Requests to save maildat.
			/// </summary>
			SAVE_MAILDAT         = 364,
			/// <summary>
			/// Requests to prints the zone summary.
			/// </summary>
			ZONE                 = 339,
			/// <summary>
			/// Requests to print the manifest.
			/// </summary>
			MANIFEST             = 652,
			/// <summary>
			/// Requests to print the postage summary.
			/// </summary>
            POSTAGE_SUMMARY      = 656
		}
	}
}
