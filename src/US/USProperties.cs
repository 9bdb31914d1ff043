using System;
using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// USProperties defines the intrinsic Properties that all derived components
	/// of the .NETPostal should take advantage of, grouped by component.
	/// </summary>
	public sealed class USProperties
	{
		/// <summary>
		/// Only the nested enums are used; the private constructor stops anyone creating an
		/// instance. Members are identifiers passed to the engine as plain integers, so the number,
		/// not the name, is what counts. Several identifiers appear in more than one enum with the
		/// same value: SETTINGS_SILENT_MODE is 206, the SETTINGS_FIELD_LIST_IN/OUT pair is 200/201,
		/// SETTINGS_INI_FILE_NAME is 150, SETTINGS_INPUT_BLOCK_RECORD_COUNT is 202,
		/// SETTINGS_MAILROOM_SERVER_LIST is 203 and SETTINGS_PRINT_ON_SERVER is 268. Changing one
		/// of these in one enum without the others makes components disagree about the same
		/// setting. SETTINGS_RECORD_COUNT is not shared the same way: it is 258 in CASS and Move
		/// but 301 in Presort, so code that converts between the enums by name gets a different
		/// number than code that converts by value. Several Presort values are also the report
		/// identifiers in USReports.Presort (335, 337, 338, 339, 340, 350, 355, 361, 362, 364, 652,
		/// 656), so renumbering one side breaks the matching.
		/// </summary>
		private USProperties(){}

		/// <summary>
		/// Properties defined for the CASS keyword/component:
		/// 
		/// </summary>
		public enum CASS
		{
			/// <summary>
			/// Certify flag of forms.
			/// </summary>
			CASS_CERTIFY_FLAG = 251,
			/// <summary>
			/// DPV failed also failes address and returns to mailer.
			/// </summary>
			CASS_DPV_FAILURE_AS_ERROR = 273,
			/// <summary>
			/// Resolve multiple DPV responses.
			/// </summary>
			CASS_DPV_RESOLVE_MULTIPLE_RESPONSE = 408,
			/// <summary>
			/// Use SuiteLink (Yes/No).
			/// </summary>
			CASS_USE_SUITELINK = 412,
			/// <summary>
			/// Which address takes preference Input/Suggested address.
			/// </summary>
			CASS_DUAL_ADDRESS_INPUT_PREFERENCE = 284,
			/// <summary>
			/// Suppress or keep alias address as primary.
			/// </summary>
			CASS_KEEP_ALIAS_ADDRESS = 296,
			/// <summary>
			/// Keep Extra primary data.
			/// </summary>
			CASS_KEEP_EXTRA_PRIMARY_DATA = 297,
			/// <summary>
			/// Update uncorrected cities/state zips.
			/// </summary>
			CASS_UPDATE_UNCORRECTED_CITY_ST_ZIP = 298,
			/// <summary>
			/// Output address formatting suffix.
			/// </summary>
			FORMAT_SUFFIX = 291,
			/// <summary>
			/// Output address formatting pre directional.
			/// </summary>
			FORMAT_PRE_DIRECTIONAL = 290,
			/// <summary>
			/// Output address formatting post directional.
			/// </summary>
			FORMAT_POST_DIRECTIONAL = 292,
			/// <summary>
			/// Output address formatting unit designator.
			/// </summary>
			FORMAT_UNIT_DESIGNATOR = 293,
			/// <summary>
			/// Output address formatting city (slave city).
			/// </summary>
			FORMAT_CITY = 294,
			/// <summary>
			/// Output address formatting casing of your input addresses.
			/// </summary>
			FORMAT_CASING = 295,
			/// <summary>
			/// Output address formatting primary address output.
			/// </summary>
			FORMAT_PRIMARY_ADDRESS_OUTPUT = 285,
			/// <summary>
			/// Output address formatting unit output.
			/// </summary>
			FORMAT_UNIT_OUTPUT = 286,
			/// <summary>
			/// Output address formatting pmb output.
			/// </summary>
			FORMAT_PMB_OUTPUT = 287,
			/// <summary>
			/// Output address formatting firm output.
			/// </summary>
			FORMAT_FIRM_OUTPUT = 288,
			/// <summary>
			/// Output address formatting highway contract.
			/// </summary>
			FORMAT_HIGHWAY_CONTRACT = 289,
			/// <summary>
			/// Output address formatting rural route.
			/// </summary>
			FORMAT_RURAL_ROUTE = 274,
			/// <summary>
			/// Output address formatting PO Box.
			/// </summary>
			FORMAT_PO_BOX = 299,
			/// <summary>
			/// Certified list name.
			/// </summary>
			CASS_LIST_NAME = 278,
			/// <summary>
			/// Certified list processor.
			/// </summary>
			CASS_LIST_PROCESSOR = 269,
			/// <summary>
			/// Mailer’s address.
			/// </summary>
			CASS_MAILERS_ADDRESS = 280,
			/// <summary>
			/// Mailer’s city.
			/// </summary>
			CASS_MAILERS_CITY = 281,
			/// <summary>
			/// Mailer’s name.
			/// </summary>
			CASS_MAILERS_NAME = 279,
			/// <summary>
			/// Mailer’s state.
			/// </summary>
			CASS_MAILERS_STATE = 282,
			/// <summary>
			/// Mailer’s zip.
			/// </summary>
			CASS_MAILERS_ZIP = 283,

			/// <summary>
			/// Hide progress window after the batch is completed
			/// </summary>
			SETTINGS_HIDE_PROGRESS_AFTER_BATCH =
				262,

			/// <summary>
			/// Record Count for a Sort Run Before Pausing for User Interaction
			/// </summary>
			SETTINGS_RECORD_COUNT =
				258,

			/// <summary>
			/// Review Enrichment Errors Flag
			/// </summary>
			SETTINGS_REVIEW_ERRORS =
				259,

			/// <summary>
			/// Display a progress window
			/// </summary>
            SETTINGS_SHOW_PROGRESS =
				261,

			/// <summary>
			/// Turns off Wizard
			/// </summary>
			SETTINGS_SILENT_MODE = 206,

			/// <summary>
			/// The CASS Wizard caption
			/// </summary>
			SETTINGS_CASS_WIZARD_CAPTION =
				264,

			/// <summary>
			/// Format update case business indicator
			/// </summary>
			FORMAT_UPDATE_CASE_BUSINESS =
				400,

			/// <summary>
			/// Format update case names indicator
			/// </summary>
			FORMAT_UPDATE_CASE_NAMES =
				401,

			/// <summary>
			/// Review Errors Show Receive Progress
			/// </summary>
			SETTINGS_REVIEW_ERRORS_SHOW_RECEIVE_PROGRESS =
				376,

			/// <summary>
            /// Review Errors Record Count Per Receive
			/// </summary>
			SETTINGS_REVIEW_ERRORS_RECORD_COUNT_PER_RECEIVE =
				375,

			/// <summary>
			/// Location of the data file (COM connection only)
			/// </summary>
			SETTINGS_DATAFILE_LOCATION = 
				100,

			/// <summary>
			/// The list of comma delimited user initialized fields for incoming records
			/// </summary>
			SETTINGS_FIELD_LIST_IN =
				200,

			/// <summary>
			/// The list of comma delimited user initialized fields for outgoing records
			/// </summary>
			SETTINGS_FIELD_LIST_OUT =
				201,

			/// <summary>
			/// The field list of the records sent in; the layout of the blocks returned.
			/// </summary>
			ProtectedDataFieldList = SETTINGS_FIELD_LIST_IN,

			/// <summary>
			/// The output field list.
			/// </summary>
			OutputAddressFieldList = SETTINGS_FIELD_LIST_OUT,

			/// <summary>
			/// The name of the mailroom ini file (COM connection only)
			/// </summary>
			SETTINGS_INI_FILE_NAME =
				150,

			/// <summary>
			/// Read this many records into the application's memory without flushing
			/// </summary>
			SETTINGS_INPUT_BLOCK_RECORD_COUNT =
				202,

			/// <summary>
			/// The server or servers that will receive the processing request
			/// </summary>
			SETTINGS_MAILROOM_SERVER_LIST =
				203,

			/// <summary>
			/// Print all reports on the server
			/// </summary>
			SETTINGS_PRINT_ON_SERVER =
				268,
		}

		/// <summary>
		/// Properties defined for the PRESORT keyword/component
		/// </summary>
		public enum Presort
		{
			/// <summary>
			/// Certified list name.
			/// </summary>
			PRESORT_LIST_NAME = 300,
			/// <summary>
			/// Piece Weight.
			/// </summary>
			PRESORT_PIECE_WEIGHT = 583,
			/// <summary>
			/// Pieces are Barcoded.
			/// </summary>
			PRESORT_PIECES_ARE_BARCODED = 6751,
			/// <summary>
			/// Pieces per Inch.
			/// </summary>
			PRESORT_PIECES_PER_INCH = 582,
			/// <summary>
			/// Zip Code's that are Serviced by the mailing BMC.
			/// </summary>
			PRESORT_DROP_SHIP_BMC_ZIPS = 626,
			/// <summary>
			/// Zip Code's that are Serviced by the requested Drop Facility.
			/// </summary>
			PRESORT_DROP_SHIP_SCF_ZIPS = 618,
			/// <summary>
			/// Use Mixed Weight Sort Algorithm.
			/// </summary>
			PRESORT_MIXED_WEIGHT_SORT = 650,
			/// <summary>
			/// Only Run a 5-Digit Carrier Route Sort.  Will not run a 5-Digit Sort.
			/// </summary>
			PRESORT_MAKE_ONLY_FULL_5_DIGIT_CARRIER_ROUTE_TRAYS = 655,
			/// <summary>
			/// Mailing Drop Zip Code.
			/// </summary>
			PRESORT_MAILING_DROP_ZIP_CODE = 581,
			/// <summary>
			/// Company Name Printed on Container Labels.
			/// </summary>
			CONTAINER_LABEL_MAILER_COMPANY = 540,
			/// <summary>
			/// Zip Code Printed on Container Labels.
			/// </summary>
			CONTAINER_LABEL_MAILER_ZIP_CODE = 541,
			/// <summary>
			/// City and State Printed on Container Labels.
			/// </summary>
			CONTAINER_LABEL_MAILER_CITY_STATE = 542,
			/// <summary>
			/// Publication Number.
			/// </summary>
			PRESORT_PUB_INFO_PUB_NUM = 543,
			/// <summary>
			/// Permit Holder.
			/// </summary>
			PERMIT_HOLDER_NAME = 500,
			/// <summary>
			/// Contact.
			/// </summary>
			PERMIT_HOLDER_CONTACT = 505,
			/// <summary>
			/// Email address.
			/// </summary>
			PERMIT_HOLDER_EMAIL = 506,
			/// <summary>
			/// Phone number.
			/// </summary>
			PERMIT_HOLDER_PHONE = 530,
			/// <summary>
			/// Non-Profit authorization number.
			/// </summary>
			PERMIT_HOLDER_NONPROFIT_AUTH_NO = 507,
			/// <summary>
			/// Business entity identifier.
			/// </summary>
			PERMIT_HOLDER_BUSINESS_ENTITY_ID = 508,
			/// <summary>
			/// Permit Holder’s address.
			/// </summary>
			PERMIT_HOLDER_ADDR = 501,
			/// <summary>
			/// Permit Holder’s city.
			/// </summary>
			PERMIT_HOLDER_CITY = 502,
			/// <summary>
			/// Permit Holder’s state.
			/// </summary>
			PERMIT_HOLDER_STATE = 503,
			/// <summary>
			/// Permit Holder’s zip.
			/// </summary>
			PERMIT_HOLDER_ZIP = 504,
			/// <summary>
			/// Permit Holder’s CAPS customer ID.
			/// </summary>
			PERMIT_HOLDER_CAPS_CUSTOMER_ID = 6705,
			/// <summary>
			/// Agent.
			/// </summary>
			PERMIT_AGENT_NAME = 510,
			/// <summary>
			/// Person to contact for problems with the mailing regarding postage or other postal defects.
			/// </summary>
			PERMIT_AGENT_CONTACT = 515,
			/// <summary>
			/// Email address of contact.
			/// </summary>
			PERMIT_AGENT_EMAIL = 516,
			/// <summary>
			/// Phone number of contact.
			/// </summary>
			PERMIT_AGENT_PHONE = 517,
			/// <summary>
			/// Agent’s address.
			/// </summary>
			PERMIT_AGENT_ADDR = 511,
			/// <summary>
			/// Agent’s city.
			/// </summary>
			PERMIT_AGENT_CITY = 512,
			/// <summary>
			/// Agent’s state.
			/// </summary>
			PERMIT_AGENT_STATE = 513,
			/// <summary>
			/// Agent’s zip.
			/// </summary>
			PERMIT_AGENT_ZIP = 514,
			/// <summary>
			/// Organization.
			/// </summary>
			PERMIT_ORG_NAME = 520,
			/// <summary>
			/// Contact for organization.
			/// </summary>
			PERMIT_ORG_CONTACT = 535,
			/// <summary>
			/// Email address of contact.
			/// </summary>
			PERMIT_ORG_EMAIL = 536,
			/// <summary>
			/// Phone number of contact.
			/// </summary>
			PERMIT_ORG_PHONE = 537,
			/// <summary>
			/// Non-Profit authorization number.
			/// </summary>
			PERMIT_ORG_NONPROFIT_AUTH_NO = 538,
			/// <summary>
			/// Business entity ID.
			/// </summary>
			PERMIT_ORG_BUSINESS_ENTITY_ID = 539,
			/// <summary>
			/// Permit Organization’s address.
			/// </summary>
			PERMIT_ORG_ADDR = 521,
			/// <summary>
			/// Permit Organization’s city.
			/// </summary>
			PERMIT_ORG_CITY = 522,
			/// <summary>
			/// Permit Organization’s state.
			/// </summary>
			PERMIT_ORG_STATE = 523,
			/// <summary>
			/// Permit Organization’s zip.
			/// </summary>
			PERMIT_ORG_ZIP = 524,
			/// <summary>
			/// Permit Number.
			/// </summary>
			PERMIT_NUMBER = 529,
			/// <summary>
			/// Post Office.
			/// </summary>
			PERMIT_POST_OFFICE = 527,
			/// <summary>
			/// Minimum Postage Amount.
			/// </summary>
			PRESORT_MIN_POSTAGE_AMOUNT = 525,
			/// <summary>
			/// Non-Advertising Percent.
			/// </summary>
			PRESORT_PUB_INFO_NON_ADVERTISING_PERCENT = 526,
			/// <summary>
			/// Mailing Date.
			/// </summary>
			PRESORT_MAILING_DATE = 528,
			/// <summary>
			/// Required Coded Endorsements: Check One/Check Box.
			/// </summary>
			QUERY_ENDORSEMENT_REQUIRED = 343,
			/// <summary>
			/// Mail Job ID (Optional).
			/// </summary>
			PRESORT_MAILING_JOB_ID = 544,
			/// <summary>
			/// Tray Height in Inches.
			/// </summary>
			CONTAINER_TRAY_LABEL_HEIGHT = 552,
			/// <summary>
			/// Tray Width in Inches.
			/// </summary>
			CONTAINER_TRAY_LABEL_WIDTH = 551,
			/// <summary>
			/// Labels Per Printed Row. (tray labels per sheet).
			/// </summary>
			CONTAINER_TRAY_LABEL_ROWS = 553,
			/// <summary>
			/// Rows Per Printed Sheet.
			/// </summary>
			CONTAINER_TRAY_LABEL_COLUMNS = 554,
			/// <summary>
			/// Label Spacing Option.
			/// </summary>
			CONTAINER_TRAY_LABEL_CONTINUOUS = 550,
			/// <summary>
			/// Tray label top margin.
			/// </summary>
			CONTAINER_TRAY_LABEL_TOP_MARGIN = 555,
			/// <summary>
			/// Tray label left margin.
			/// </summary>
			CONTAINER_TRAY_LABEL_LEFT_MARGIN = 556,
			/// <summary>
			/// Sack Height in Inches.
			/// </summary>
			CONTAINER_SACK_LABEL_HEIGHT = 559,
			/// <summary>
			/// Sack Width in Inches.
			/// </summary>
			CONTAINER_SACK_LABEL_WIDTH = 558,
			/// <summary>
			/// Labels Per Printed Row.
			/// </summary>
			CONTAINER_SACK_LABEL_ROWS = 560,
			/// <summary>
			/// Rows Per Printed Sheet.
			/// </summary>
			CONTAINER_SACK_LABEL_COLUMNS = 561,
			/// <summary>
			/// Label Spacing Option.
			/// </summary>
			CONTAINER_SACK_LABEL_CONTINUOUS = 557,
			/// <summary>
			/// Sack label top margin.
			/// </summary>
			CONTAINER_SACK_LABEL_TOP_MARGIN = 562,
			/// <summary>
			/// Sack label left margin.
			/// </summary>
			CONTAINER_SACK_LABEL_LEFT_MARGIN = 563,
			/// <summary>
			/// Mail Processing Center (MPC) – 3 Digit Code.
			/// </summary>
			PRESORT_MAILDAT_USER_LICENSE_CODE = 6752,
			/// <summary>
			/// MPC Facility ID – 5 Digit Code.
			/// </summary>
			PRESORT_MAILDAT_MAILING_FACILITY_ID = 6753,
			/// <summary>
			/// Your CID/PH ID.
			/// </summary>
			PRESORT_MAILDAT_PERMIT_HOLDER_ID = 6754,
			/// <summary>
			/// Your contact name.
			/// </summary>
			PRESORT_MAILDAT_CONTACT_NAME = 6755,
			/// <summary>
			/// Your Phone #.
			/// </summary>
			PRESORT_MAILDAT_CONTACT_PHONE = 6756,
			/// <summary>
			/// Your email address.
			/// </summary>
			PRESORT_MAILDAT_CONTACT_EMAIL = 6757,
			/// <summary>
			/// Facility Name.
			/// </summary>
			PRESORT_MAILDAT_VERIFICATION_FACILITY_NAME = 6758,
			/// <summary>
			/// Facility Zip Code.
			/// </summary>
			PRESORT_MAILDAT_VERIFICATION_FACILITY_ZIP4 = 6759,
			/// <summary>
			/// Publication Contact Name.
			/// </summary>
			PRESORT_PUB_INFO_CONTACT_NAME = 680,
			/// <summary>
			/// Publication Contact Phone.
			/// </summary>
			PRESORT_PUB_INFO_CONTACT_PHONE = 681,
			/// <summary>
			/// Entry State in ZIPCODE Format.
			/// </summary>
			PRESORT_PUB_INFO_ENTRY_STATE_ZIP4 = 683,
			/// <summary>
			/// Issue Date.
			/// </summary>
			PRESORT_PUB_INFO_ISSUE_DATE = 693,
			/// <summary>
			/// Issue Frequency.
			/// </summary>
			PRESORT_PUB_INFO_ISSUE_FREQUENCY = 694,
			/// <summary>
			/// Ride-Along Weight in Grams.
			/// </summary>
			PRESORT_PUB_INFO_RIDE_ALONG_WEIGHT = 695,
			/// <summary>
			/// Show Print Dialog.
			/// </summary>
			SETTINGS_SHOW_PRINT_DIALOG = 326,
			/// <summary>
			/// Printer on Server.
			/// </summary>
			REPORT_PRINTER_DEFAULT = 327,
			/// <summary>
			/// Qualification printer on server.
			/// </summary>
			REPORT_PRINTER_QUALIFICATION = 328,
			/// <summary>
			/// Container labels printer on server.
			/// </summary>
			REPORT_PRINTER_CONTAINER_LABELS = 330,
			/// <summary>
			/// Postage statement printer on server.
			/// </summary>
			REPORT_PRINTER_POSTAGE_STATEMENT = 331,
			/// <summary>
			/// Zone Printer on Server.
			/// </summary>
			REPORT_PRINTER_ZONE = 332,
			/// <summary>
			/// Cass Form Printer on Server.
			/// </summary>
			REPORT_PRINTER_CASS_FORM = 333,
			/// <summary>
			/// Print all reports (on the server).
			/// </summary>
			REPORT_PRINT_ALL_REPORTS = 334,
			/// <summary>
			/// Print Qualification.
			/// </summary>
			REPORT_PRINT_QUALIFICATION = 335,
			/// <summary>
			/// Print Postage Statement.
			/// </summary>
			REPORT_PRINT_POSTAGE_STATEMENT = 337,
			/// <summary>
			/// Print Container Labels (on the server).
			/// </summary>
			REPORT_PRINT_CONTAINER_LABELS = 338,
			/// <summary>
			/// Print Zone.
			/// </summary>
			REPORT_PRINT_ZONE = 339,
			/// <summary>
			/// Print Cass Form.
			/// </summary>
			REPORT_PRINT_CASS_FORM = 340,
			/// <summary>
			/// Pause before printing container labels.
			/// </summary>
			SETTINGS_PAUSE_BEFORE_CONTAINER_LABELS = 341,
			/// <summary>
			/// Required Barcoding: Check One/Check Box.
			/// </summary>
			QUERY_BARCODE_REQUIRED = 342,
			/// <summary>
			/// Save container labels to a file name (Optional).
			/// </summary>
			REPORT_FILE_NAME_CONTAINER_LABELS = 346,
			/// <summary>
			/// Mail sort summary printer on server.
			/// </summary>
			REPORT_PRINTER_MAIL_SORT_SUMMARY = 351,
			/// <summary>
			/// Print Mail Sort Summary.
			/// </summary>
			REPORT_PRINT_MAIL_SORT_SUMMARY = 350,
			/// <summary>
			/// Zip Listing printer on server.
			/// </summary>
			REPORT_PRINTER_ZIP_LISTING = 356,
			/// <summary>
			/// Print Zip Listing.
			/// </summary>
			REPORT_PRINT_ZIP_LISTING = 355,
			/// <summary>
			/// Save MailDAT file (Option).
			/// </summary>
			REPORT_FOLDER_NAME_MAILDAT = 365,
			/// <summary>
			/// Location for MailDAT files on server (Required).
			/// </summary>
			REPORT_SAVE_MAILDAT = 364,
			/// <summary>
			/// Container listing printer on server.
			/// </summary>
			REPORT_PRINTER_CONTAINER_LISTING = 378,
			/// <summary>
			/// Print Container Listing.
			/// </summary>
			REPORT_PRINT_CONTAINER_LISTING = 361,
			/// <summary>
			/// Drop shipment printer on server.
			/// </summary>
			REPORT_PRINTER_DROP_SHIPMENT = 379,
			/// <summary>
			/// Print Drop Shipment.
			/// </summary>
			REPORT_PRINT_DROP_SHIPMENT = 362,
			/// <summary>
			/// Number of records per receive to set progress report.
			/// </summary>
			SETTINGS_RECORD_COUNT_PER_RECEIVE = 310,
			/// <summary>
			/// Whether to produce MailDAT files.
			/// </summary>
			PRESORT_USE_MAILDAT = 6760,
			/// <summary>
			/// Save container labels as a file.
			/// </summary>
			REPORT_SAVE_AS_FILE_CONTAINER_LABELS = 345,
			/// <summary>
			/// Use 5-Digit Tray Sorting, Always.
			/// </summary>
			PRESORT_USE_EMM_TRAYS = 697,
			/// <summary>
			/// Prefer Condensed Reports.
			/// </summary>
			SETTINGS_PREFER_CONDENSED_REPORTS = 6744,
			/// <summary>
			/// Zip Codes that qualify for In-County rates.
			/// </summary>
			PRESORT_IN_COUNTY_ZIPS = 6746,
			/// <summary>
			/// Suppress All In-County Rates.
			/// </summary>
			PRESORT_SUPPRESS_IN_COUNTY_RATES = 6745,
			/// <summary>
			/// Manifest printer on server.
			/// </summary>
			REPORT_PRINTER_MANIFEST = 651,
			/// <summary>
			/// Print Manifest.
			/// </summary>
			REPORT_PRINT_MANIFEST = 652,
			/// <summary>
			/// Print Postage Summary.
			/// </summary>
			REPORT_PRINT_POSTAGE_SUMMARY = 656,
			/// <summary>
			/// Postage summary printer on server.
			/// </summary>
			REPORT_PRINTER_POSTAGE_SUMMARY = 657,
			/// <summary>
			/// Result: Send Sort Results to Mail Piece Output.
			/// </summary>
			PRESORT_SORT_RESULTS_FLAG = 302,
			/// <summary>
			/// Result: Hide Progress Window After Sort.
			/// </summary>
			SETTINGS_HIDE_PROGRESS_AFTER_SORT = 304,
			/// <summary>
			/// Result: Show Sort Progress Window.
			/// </summary>
			SETTINGS_SHOW_SORT_PROGRESS = 303,
			/// <summary>
			/// The Sort Wizard caption.
			/// </summary>
			SETTINGS_SORT_WIZARD_CAPTION = 305,
			/// <summary>
			/// The Number of Records to Sort Before Returning to Wizard.
			/// </summary>
			SETTINGS_RECORD_COUNT = 301,
			/// <summary>
			/// Silent Mode.
			/// </summary>
			SETTINGS_SILENT_MODE = 206,
			/// <summary>
			/// Show Templates with File Access in Wizard.
			/// </summary>
			SETTINGS_SHOW_TEMPLATES_IN_WIZARD = 308,
			/// <summary>
			/// Show CASS form checkbox in Sort Wizard
			/// </summary>
			SETTINGS_SHOW_CASS_FORM_CHECKBOX_IN_WIZARD = 307,
			/// <summary>
			/// CASS Process First.
			/// </summary>
			SETTINGS_CASS_PROCESS_FIRST = 312,
			/// <summary>
			/// Cookie name of templates in the wizard (Required).
			/// </summary>
			SETTINGS_TEMPLATE_NAME_TO_USE = 151,
			/// <summary>
			/// Template list.
			/// </summary>
			PRESORT_TEMPLATE_LIST = 605,
			/// <summary>
			/// Location of the data file (COM connection only).
			/// </summary>
			SETTINGS_DATAFILE_LOCATION = 100,
			/// <summary>
			/// The list of comma delimited user initialized fields for incoming records.
			/// </summary>
			SETTINGS_FIELD_LIST_IN = 200,
			/// <summary>
			/// The list of comma delimited user initialized fields for outgoing records.
			/// </summary>
			SETTINGS_FIELD_LIST_OUT = 201,
			/// <summary>
			/// The field list of the records sent in.
			/// </summary>
			DoCASSProcessing = SETTINGS_FIELD_LIST_IN,
			/// <summary>
			/// The field list of the records retrieved.
			/// </summary>
			OutputFieldList = SETTINGS_FIELD_LIST_OUT,
			/// <summary>
			/// The name of the mailroom ini file (COM connection only).
			/// </summary>
			SETTINGS_INI_FILE_NAME = 150,
			/// <summary>
			/// Read this many records into the application's memory without flushing.
			/// </summary>
			SETTINGS_INPUT_BLOCK_RECORD_COUNT = 202,
			/// <summary>
			/// The server or servers that will receive the processing request.
			/// </summary>
			SETTINGS_MAILROOM_SERVER_LIST = 203,
			/// <summary>
			/// Print all reports on the server.
			/// </summary>
			SETTINGS_PRINT_ON_SERVER = 268,
		}

		/// <summary>
		/// Properties defined for the MOVE keyword/component
		/// </summary>
		public enum Move
		{
			/// <summary>
			/// Broker ID.
			/// </summary>
			LOGIN_BROKER_ID = 1701,
			/// <summary>
			/// Customer ID.
			/// </summary>
			LOGIN_CUSTOMER_ID = 1700,
			/// <summary>
			/// Customer Password.
			/// </summary>
			LOGIN_CUSTOMER_PASSWORD = 1703,
			/// <summary>
			/// Broker Password.
			/// </summary>
			LOGIN_BROKER_PASSWORD = 1704,
			/// <summary>
			/// Admin Password.
			/// </summary>
			LOGIN_ADMIN_PASSWORD = 1705,
			/// <summary>
			/// Use Match Flag.
			/// </summary>
			MOVE_MATCH_FLAG = 1706,
			/// <summary>
			/// Name matching.
			/// </summary>
			MOVE_MULTI_NAME_HANDLE = 1758,
			/// <summary>
			/// Mail class.
			/// </summary>
			MOVE_MAIL_CLASS = 1742,
			/// <summary>
			/// Buyer name.
			/// </summary>
			MOVE_BUYER_NAME = 1743,
			/// <summary>
			/// Move Month Range.
			/// </summary>
			MOVE_MOVE_MONTH_RANGE = 1746,
			/// <summary>
			/// High Match Rate Reason.
			/// </summary>
			MOVE_HIGH_MATCH_RATE_REASON = 1868,

			/// <summary>
			/// Hide progress after process
			/// </summary>
			SETTINGS_HIDE_PROGRESS_AFTER_PROCESS =
				1761,

			/// <summary>
			/// Record Count for a Move Run Before Pausing for User Interaction
			/// </summary>
			SETTINGS_RECORD_COUNT =
				258,

			/// <summary>
			/// Display a progress window
			/// </summary>
            SETTINGS_SHOW_PROGRESS =
				1760,

			/// <summary>
			/// Admin login id.
			/// </summary>
			LOGIN_ADMIN_ID = 1702,

			/// <summary>
			/// The list of comma delimited user initialized fields for incoming records
			/// </summary>
			SETTINGS_FIELD_LIST_IN =
				200,

			/// <summary>
			/// The list of comma delimited user initialized fields for outgoing records
			/// </summary>
			SETTINGS_FIELD_LIST_OUT =
				201,

			/// <summary>
			/// The field list of the records sent in; the layout of the blocks returned.
			/// </summary>
			ProtectedDataFieldList = SETTINGS_FIELD_LIST_IN,

			/// <summary>
			/// The output field list.
			/// </summary>
			OutputAddressFieldList = SETTINGS_FIELD_LIST_OUT,

			/// <summary>
			/// The name of the mailroom ini file (COM connection only)
			/// </summary>
			SETTINGS_INI_FILE_NAME =
				150,

			/// <summary>
			/// Read this many records into the application's memory without flushing
			/// </summary>
			SETTINGS_INPUT_BLOCK_RECORD_COUNT =
				202,

			/// <summary>
			/// The server or servers that will receive the processing request
			/// </summary>
			SETTINGS_MAILROOM_SERVER_LIST =
				203,

			/// <summary>
			/// Print all reports on the server
			/// </summary>
			SETTINGS_PRINT_ON_SERVER =
				268,
		}
	}
}
