/*
 * Gathers shared values in one static class: parameter ID strings, preference IDs, enable and
 * disable codes, UI sizes, group names and staging folder paths. The staging paths and the two
 * message strings are built when the type initializes, from the vendor text lookup and the
 * resource class. Everything else is a compile-time constant. Callers read the members directly,
 * and no member depends on call order.
 */
using System.Collections.Generic;
using NGSolutionGlobals.Properties;
using NGVendor;

namespace NGSolutionGlobals
{
    public class GlobalConstants
    {
        //Vendor specific data
        public static readonly string STAGING_FLASH_DRIVE_STATISTICS_FILEPATH = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER) + "\\Statistic_Files";
        public static readonly string STAGING_FLASH_DRIVE_STATISTICS_FILEPATH_OLD = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER_OLD) + "\\Statistic_Files";

        /// <summary>
        /// The bare folder paths take the vendor text unchanged, so they match the prefixes of the
        /// statistics and archive paths around them.
        /// </summary>
        public static readonly string STAGING_FLASH_DRIVE_STAGING_FILEPATH = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER);
        public static readonly string STAGING_FLASH_DRIVE_STAGING_FILEPATH_OLD = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER_OLD);

        public static readonly string STAGING_FLASH_DRIVE_STAGING_ARCHIVE_FILEPATH = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER) + "\\Archive";
        public static readonly string STAGING_FLASH_DRIVE_STAGING_ARCHIVE_FILEPATH_OLD = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER_OLD) + "\\Archive";

        /// <summary>
        /// The reference is readonly but the list stays mutable and shared process-wide, so an Add
        /// or Remove by any caller changes it for every reader. It holds the same IDs as the list
        /// below, minus "135".
        /// </summary>
        public static readonly List<string> BT_SCANNER_ONLY_PARAMETERS = new List<string>() { "98", "99", "100", "101", "102", "103", "104", "105", "106", "107", "108", "109", "392" };

        /// <summary>
        /// Includes "392", the value of ADF_BUFFER_PARAMETER_ID, and "135", the value of
        /// SYNAPSE_BUFFER_PARAMETER_ID. IDs are held as strings, so a lookup of "098" would not
        /// find "98".
        /// </summary>
        public static readonly List<string> SAFE_ARRRAY_PARAMETER_LIST = new List<string>() { "98", "99", "100", "101", "102", "103",
                                                                                                "104", "105", "106", "107", "108", "109", "135", "392" };

        /// <summary>
        /// Const values are copied into each calling assembly at compile time, so a change here
        /// reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string CUSTOM_DEFAULTS_CONFIG_OPTION_ID = "100400";
        /// <summary>
        /// Both preferred-symbol IDs, 36200 and 36201, lie between DUMMY_PARAMETER_LOWER_RANGE and
        /// DUMMY_PARAMETER_UPPER_RANGE.
        /// </summary>
        public const string PrefferedSymbolActivationParameter = "36200";
        public const string PrefferedSymbolAdditionalSettings = "36201"; 

        public const int UI_DATA_VIEW_LOG_MAX_SIZE = 100;

        public const double UI_ZOOM_IMAGE_DEFAULT_HEIGHT = 240;
        /// <summary>
        /// Together with the height above, the default zoom size is 320 by 240, a 4:3 ratio.
        /// </summary>
        public const double UI_ZOOM_IMAGE_DEFAULT_WIDTH = 320;

        /// <summary>
        /// In a regular C# literal each escaped pair becomes one character, so the runtime value is
        /// two backslash characters, unlike the single backslash appended to the staging paths.
        /// </summary>
        public const string PATH_DENOMINATOR = "\\\\";   // This string is explicitly defined as "\\".

        // AIM compliancy
        public const string CODEC_PREFIX = "K_";
        public const string CODEC_PREFIX_U = "U_";
        public const int STAGING_FILES_PREFIX_LENGTH = 14;

        public const string BT_HOST = "BTR";

        //Enhanced Config Paper Size
        public const string USER_PREF_PAPER_SIZE_ID = "100100";

        //Statistics Slowest Decode Image Data
        public static string SLOWEST_IMAGE_NO_SYMBOLOGY_SELECTED = NGSolutionGlobalsRes.NoSymbologySelected;
        public static string SEARCH_BAR_DEFAULT_STRING = NGSolutionGlobalsRes.SearchForAParameter_Message;
        public const int STAT_SLOWEST_DECODE_DATA_LENGTH = 28;
        public const double STAT_SLOWEST_DECODE_IMAGE_SMALL_WIDTH = 250;
        public const double STAT_SLOWEST_DECODE_IMAGE_LARGE_WIDTH = 300;
        public const int STAT_IMAGE_EXPANSION_THRESHOLD = 1250;
        public const string STAT_METRICS_BORDER = "PrintMultiple";
        public const string STAT_METRICS_EXPANDER = "subExpander";

        public const string USER_PREF_PAPER_TOP_MARGIN = "100101";
        public const string USER_PREF_PAPER_BOTTOM_MARGIN = "100102";
        public const string USER_PREF_PAPER_LEFT_MARGIN = "100103";
        public const string USER_PREF_PAPER_RIGHT_MARGIN = "100104";
        public const string USER_PREF_PAPER_ORIENTATION = "100105";

        public const string USER_PREF_AUTO_CHECK_FOR_UPDATES = "100200";
        public const string USER_PREF_CHECK_FOR_UPDATES_RESTART_REQ = "100201";
        public const int USER_PREF_C4U_WITHOUT_INTERACTION = 0;
        public const int USER_PREF_C4U_NOTIFY = 1;
        public const int USER_PREF_C4U_DISABLE = 2;

        public const string USER_PREF_BARCODE_MIL_SIZE = "100301";
        public const string USER_PREF_INCLUDE_BARCODE_CAPTION = "100303";
        public const string USER_PREF_ONLY_CHANGED_FROM_DEFAULTS = "100304";
        public const string USER_PREF_START_SET_DEFAULTS = "100305";   //  startup -->  prefs-->  set defaults to:
        public const string USER_PREF_START_SET_DEFAULTS_EX = "100306";//  startup -->  prefs-->  update to latest data

        public const string USER_PREF_BARCODE_TYPE = "100300";

        public const string USER_PREF_ENABLE_PARAMETER_BARCODES = "100401";
        public const string USER_PREF_DISABLE_PARAMETER_BARCODES = "100402";

        public const string USER_PREF_BARCODE_PER_PAGE = "100302";

        public const string USER_PREF_ERASE_ALL_DATA = "100307";

        public const int ADF_ACTION_DEFAULT = 224;

        /// <summary>
        /// The integer forms equal ADF_SUFFIX1_KEYCAT_PARAMETER_ID and
        /// ADF_SUFFIX1_KEYCODE_PARAMETER_ID below, so integer and string checks against the same
        /// parameter must change together.
        /// </summary>
        public const int KEYCAT1_PARAMETER_ID_INT = 98;
        public const int KEYCODE1_PARAMETER_ID_INT = 104;

        public const string CONFIG_NAME_PARAMETER_ID = "616";
        public const string ADF_PREFIX_KEYCAT_PARAMETER_ID = "99";
        public const string ADF_PREFIX_KEYCODE_PARAMETER_ID = "105";
        public const string ADF_SUFFIX1_KEYCAT_PARAMETER_ID = "98";
        public const string ADF_SUFFIX1_KEYCODE_PARAMETER_ID = "104";
        public const string ADF_SUFFIX2_KEYCAT_PARAMETER_ID = "100";
        public const string ADF_SUFFIX2_KEYCODE_PARAMETER_ID = "106";
        /// <summary>
        /// The text ends with a space, and string equality is exact, so a trimmed "0x00" would not
        /// match. FLEXISCRIPT_EMPTY_BUFFER and DL_EMPTY_BUFFER hold the same text.
        /// </summary>
        public const string ADF_EMPTY_BUFFER = "0x00 ";
        public const string ADF_DATA_FORMAT_PARAMETER_ID = "235";
        public const string ADF_BUFFER_PARAMETER_ID = "392";

        public const string DLP_BUFFER_PARAMETER_ID = "646";
        public const string DLP_ENABLE = "645";
        public const int DLP_ENABLED = 1;
        public const int DLP_DISABLED = 0;

        public const string BARCODE_ENCODING_ADF_OPT1 = "VV";
        public const string BARCODE_ENCODING_ADF_OPT2 = "VVVV";
        public const string BARCODE_ENCODING_ADF_OPT3 = "V";

        public const string FLEXISCRIPT_BUFFER_PARAMETER_ID = "834";
        public const string FLEXISCRIPT_ENABLE_PARAMETER_ID = "880";
        public const string SLOWEST_DECODE_IMAGE_PARAMETER_ID = "1755";
        /// <summary>
        /// Kept as a string so the leading zero of "08" survives; parsed as a number it would
        /// become 8.
        /// </summary>
        public const string SLOWEST_DECODE_IMAGE_PARAMETER_ID_LENGTH = "08";
        public const string SLOWEST_DECODE_IMAGE_ACTION_ATTRIBUTE_ID = "6036";

        //Bluetooth
        public const string SNAPI_STATUS_HANDSHAKING = "45009";

        //Parameter Profile Scanning
        public const int DUMMY_PARAMETER_LOWER_RANGE = 36000;
        public const int DUMMY_PARAMETER_UPPER_RANGE = 36999;
        //Global UDI Parsing Properties (GS1 Parsing)
        public const int UDI_PARSING_STANDARD_GS1 = 0;
        public const int UDI_PARSING_STANDARD_HIBCC = 1;
        public const int UDI_PARSING_STANDARD_ICCBA = 2;

        public const int FLEXISCRIPT_ENABLE = 1;
        public const int FLEXISCRIPT_DISABLE = 0;
        /// <summary>
        /// The ruleset pair uses -1 for enable and 1 for disable. This is the reverse of the
        /// parsing pair below and differs from FLEXISCRIPT_ENABLE, so each setting must be written
        /// with its own pair.
        /// </summary>
        public const int FLEXISCRIPT_RULESET_ENABLE = -1;
        public const int FLEXISCRIPT_RULESET_DISABLE = 1;
        public const int FLEXISCRIPT_PARSING_ENABLE = 1;
        public const int FLEXISCRIPT_PARSING_DISABLE = -1;
        /// <summary>
        /// The ten ruleset IDs run consecutively from 881 to 890, directly after
        /// FLEXISCRIPT_ENABLE_PARAMETER_ID, which is 880.
        /// </summary>
        public const string FLEXISCRIPT_RULESET_FIRST = "881";
        public const string FLEXISCRIPT_RULESET_SECOND = "882";
        public const string FLEXISCRIPT_RULESET_THIRD = "883";
        public const string FLEXISCRIPT_RULESET_FOURTH = "884";
        public const string FLEXISCRIPT_RULESET_FIFTH = "885";
        public const string FLEXISCRIPT_RULESET_SIXTH = "886";
        public const string FLEXISCRIPT_RULESET_SEVENTH = "887";
        public const string FLEXISCRIPT_RULESET_EIGHTH = "888";
        public const string FLEXISCRIPT_RULESET_NINTH = "889";
        public const string FLEXISCRIPT_RULESET_TENTH = "890";
        public const string FLEXISCRIPT_EMPTY_BUFFER = "0x00 ";
        public const string DL_EMPTY_BUFFER = "0x00 ";

        //Statistics tab
        public const string STATISTICS_UNINSTRUMENTED_GROUP_ID = "99"; //Indicate which group id is uninstrumented to use for script generation

        //Host Type parameter information
        public const string HOSTTYPE_PARAMETER_ID = "383";

        //Synapse Parameter Buffer Information
        public const string SYNAPSE_BUFFER_PARAMETER_ID = "135";
        public const int SYNAPSE_BUFFER_PARAMETER_LENGTH = 80;
        public const string PARAMETER_SCANNING_ALLOWED = "236";
        /// <summary>
        /// The bounds span 5000 IDs, from 45000 to 49999, and lie apart from the dummy range of
        /// 36000 to 36999.
        /// </summary>
        public const int SYNAPSE_PARA_RANGE_BOTTOM = 45000;
        public const int SYNAPSE_PARA_RANGE_TOP = 49999;

        public const int SCANNERLIST_ROWTABSTART = 100; //Must be greater than the maximum # of rows... scanners using this

        /// <summary>
        /// Boolean settings are carried as the strings "1" and "0", not as bool or int values.
        /// </summary>
        public const string NGTRUE = "1";
        public const string NGFALSE = "0";

        public const string NGGENERALPARACAT = "1";
        public const string NGBARCODEPARACAT = "2";
        public const string NGIMAGEPARACAT = "3";

        public const int NGVALIDATIONENTRY = 999;

        public const string NGSPINMIN = "0";
        public const string NGSPINMAX = "1";
        public const string NGSPINSTEPPER = "2";

        public const short PS_PRIORTIME_SPINNER_MIN = 0;
        public const short PS_PRIORTIME_SPINNER_MAX = 100;

        public const short MAX_TAB_COUNT = 20;

        public const string SCANTONE_GROUP = "SCAN-TONE";
        public const string SCANTONE_PARAMETER = "TONE";

        //Population Security settings
        public const string PS_CODELIST_GROUP = "PS-CODE-LIST";
        public const string PS_SETTINGS_PARAMETER = "PS-CODE-SETTINGS";

        public const string PS_TICK_PARAMETER = "PS-TICK";

        //Visual representations for the Symbology Search
        public const string SEARCH_BAR_EMPTY_ID = "EMPTY_FILTER";
        public const string SEARCH_BAR_HELP_TEXT = "@$#%";

        //Bluetooth
        public const string SYMBOLOGIES_CATEGORY = "SYMBOLOGIES";

        //SLOWEST IMAGE Statistics option
        public const string SLOWEST_IMAGE_CODELIST_GROUP = "SLOWEST-IMAGE-CODE-GROUP";
        public const string SLOWEST_IMAGE_CODELIST_PARAMETER = "SLOWEST-IMAGE-CODE-PARAMETER";

        /// <summary>
        /// A fixed XML string holding one empty attribute element. Matching it by string equality
        /// depends on exact whitespace and element order.
        /// </summary>
        public const string EMPTY_XML_RESPONSE = "<attrib_list><attribute></attribute></attrib_list>";

        //Command 221 configs
        public const string UPDATE_ANOTHER = "UPDATE_ANOTHER";
        public const string UPDATE_ANOTHER_BT = "UPDATE_ANOTHER_BT";

         //Trigger Condition Plugin
        public const string TRIGGER_CONDITION_SYMBOLOGY = "Code 128";

        //Supper Capacitor
        public const string SUPPER_CAPACITOR_DEFAULT_VALUE = "999";
    }

}
