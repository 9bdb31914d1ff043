/*
 * Holds static helpers for interop code. It resolves a class id to a Type, first through COM
 * registration and then by scanning loaded assemblies that reference this library for a type
 * carrying that Guid. It turns values into strings, writing booleans as "1" or "0". It also
 * rewrites field-list names into enum-style names: each regional variant (AU, CA, UK, US) runs its
 * own substring replacements on a new StringBuilder and then hands it to the shared
 * FieldListCOMtoEnum, so regional rules always run before shared ones.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Norvatro.MailRoomToolKit.Implementation
{
    internal class Util
    {

        private Util()
        {
        }

        /// <summary>
        /// Returns the registered COM class of the id where the runtime has COM registration.
        /// Where it has none, returns the class with that [Guid] in an already loaded assembly
        /// that references this library, or null when no such class is loaded.
        /// </summary>
        internal static Type GetTypeFromCLSID(Guid clsid)
        {
            Type comType = Type.GetTypeFromCLSID(clsid);
            if (comType != null)
                return comType;

            // References are compared by simple name only, so version and public key token are
            // ignored.
            string libraryName = typeof(Util).Assembly.GetName().Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (Array.Find(assembly.GetReferencedAssemblies(), a => a.Name == libraryName) == null)
                    continue;
                foreach (Type type in assembly.GetTypes())
                {
                    // Requires an explicit GuidAttribute because Type.GUID returns a generated
                    // value even for types without one; the first matching type found is returned.
                    if (type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
                        return type;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for null input; a boolean becomes "1" or "0" rather than "True" or "False",
        /// and any other value uses its own ToString, so 42 gives "42".
        /// </summary>
        internal static string ObjectToString(object val)
        {
            string retVal = null;
            if (val != null)
            {
                if (val is bool)
                {
                    retVal = ((bool)val) ? "1" : "0";

                }
                else
                {
                    retVal = val.ToString();
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Edits the caller's builder in place, replacing every ordinal occurrence of each pattern,
        /// so the order of the rules matters. For example, "FLD_5DIGIT" loses its prefix, "5D"
        /// becomes "FIVED", and the later FIVEDIGIT rule yields "FIVE_DIGIT"; "FLD_ORIG_ZIPCODE"
        /// becomes "ORIG_ZIP_CODE" and then "BEFORE_CASS_ZIP_CODE".
        /// </summary>
        internal static void FieldListCOMtoEnum(ref StringBuilder sb)
        {
            sb.Replace("FLD_", String.Empty);
            sb.Replace("5D", "FIVED");
            sb.Replace("LONG_ERROR_STRING", "ERROR_STRING");
            sb.Replace("SHORT_ERROR_STRING", "ERROR_STRING");

            sb.Replace("PACKAGE", "BUNDLE");
            sb.Replace("ZIPCODE", "ZIP_CODE");
            sb.Replace("AFTERZ4", "AFTER_CASS");
            // Matches NCOA_ anywhere in the name, not only at its start.
            sb.Replace("NCOA_", "AFTER_NCOA_");
            sb.Replace("DPBARCODE", "DP_BARCODE");
            sb.Replace("ADDRESSLINE", "ADDRESS_LINE_");
            sb.Replace("ERRORCODE", "ERROR_CODE");
            sb.Replace("FIVEDIGIT", "FIVE_DIGIT");
            sb.Replace("LASTLINE", "LAST_LINE");
            sb.Replace("FIRSTNAME", "FIRST_NAME");
            sb.Replace("LASTNAME", "LAST_NAME");
            sb.Replace("MIDDLENAME", "MIDDLE_NAME");
            sb.Replace("NAME_MIDDLE", "MIDDLE_NAME");
            sb.Replace("PREFIXTITLE", "PREFIX_TITLE");
            sb.Replace("SUFFIXTITLE", "SUFFIX_TITLE");
            sb.Replace("INCOUNTY", "IN_COUNTY");
            sb.Replace("ZONENUMBER", "ZONE_NUMBER");
            sb.Replace("WALKSEQUENCE", "WALK_SEQUENCE");

            sb.Replace("ORIG_", "BEFORE_CASS_");
            // The suffix rules run last, after the name-part rules, so "FLD_TRAY_NBR" on the US
            // path ends as "CONTAINER_NUMBER".
            sb.Replace("_NBR", "_NUMBER");
            sb.Replace("_SFX", "_SUFFIX");
            sb.Replace("_PFX", "_PREFIX");
        }


        internal static string FieldListCOMtoEnum_AU(string comVal)
        {
            StringBuilder sb = new StringBuilder(comVal);
            sb.Replace("THIRTYSEVEN", "THIRTY_SEVEN");
            sb.Replace("BSP", "BARCODE_SORT_PLAN");
            sb.Replace("POSTALCODE", "POSTCODE");
            sb.Replace("TRAY_NUMBER", "TRAY_NUMBER");

            FieldListCOMtoEnum(ref sb);
            return sb.ToString();
        }

        internal static string FieldListCOMtoEnum_CA(string comVal)
        {
            StringBuilder sb = new StringBuilder(comVal);
            // TRAY is renamed first so that the later CONTAINER_ID rule also catches trays:
            // "FLD_TRAY_ID" becomes "FLD_CONTAINER_ID", then "FLD_CONTAINER_NUMBER", and the
            // shared pass drops the prefix.
            sb.Replace("TRAY", "CONTAINER");

            sb.Replace("GD_KEYWORD", "GD_TYPE");
            sb.Replace("LVR_", "LARGE_VOLUME_RECEIVER_");
            sb.Replace("POBOX_KEYWORD", "PO_BOX_TYPE");
            sb.Replace("POBOX_NUMBER", "PO_BOX_NUMBER");
            sb.Replace("POSTALCODE", "POSTAL_CODE");

            sb.Replace("RURAL_KEYWORD", "ROUTE_TYPE");
            sb.Replace("RURAL_NUMBER", "ROUTE_NUMBER");
            sb.Replace("STANDARD_EXTRA", "STANDARD_EXTRA_INFORMATION");
            sb.Replace("STN_", "STATION_");
            sb.Replace("POST_DIRECTIONAL", "STREET_DIRECTION");
            // Must run before the shared PACKAGE-to-BUNDLE rule; otherwise the name would already
            // be BUNDLE_ID and this rule would not match.
            sb.Replace("PACKAGE_ID", "BUNDLE_NUMBER");
            sb.Replace("CONTAINER_ID", "CONTAINER_NUMBER");

            FieldListCOMtoEnum(ref sb);
            return sb.ToString();
        }

        internal static string FieldListCOMtoEnum_UK(string comVal)
        {
            StringBuilder sb = new StringBuilder(comVal);
            sb.Replace("TRAY", "CONTAINER");
            sb.Replace("BLD_", "BUILDING_");
            sb.Replace("BUSINESS", "ORGANISATION");
            sb.Replace("DEP_", "DEPENDANT_");
            sb.Replace("DPC", "DPS");
            sb.Replace("GRIDSTATUS", "GRID_STATUS");
            sb.Replace("WARDSTATUS", "WARD_STATUS");
            sb.Replace("NHSCODE", "NHS_CODE");
            sb.Replace("NHSREGION", "NHS_REGION");
            sb.Replace("POSTALCODE", "POSTCODE");
            sb.Replace("THOROUGH", "THOROUGHFARE");
            // Depends on the TRAY rule above, so "TRAY_ID" becomes "CONTAINER_ID" and then
            // "BAG_NUMBER"; PACKAGE_TYPE must likewise be handled before the shared PACKAGE rule.
            sb.Replace("CONTAINER_ID", "BAG_NUMBER");
            sb.Replace("PACKAGE_TYPE", "BAG_TYPE");

            FieldListCOMtoEnum(ref sb);
            return sb.ToString();
        }

        internal static string FieldListCOMtoEnum_US(string comVal)
        {
            StringBuilder sb = new StringBuilder(comVal);

            sb.Replace("TRAY", "CONTAINER");
            sb.Replace("IM_BARCODE", "INTELLIGENT_MAIL_BARCODE");

            FieldListCOMtoEnum(ref sb);
            return sb.ToString();
        }
    }
}
