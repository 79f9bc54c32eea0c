using System;
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    public static class GlobalEnumerations
    {
        public static Dictionary<int, string> HostTypeMapping()
        {
            Dictionary<int, string> hostTypeMapping = new Dictionary<int, string>();

            hostTypeMapping.Add(1, "SYNAPSE");
            hostTypeMapping.Add(2, "XUA");
            hostTypeMapping.Add(3, "XPA");
            hostTypeMapping.Add(4, "XAA");
            hostTypeMapping.Add(5, "MHA");
            hostTypeMapping.Add(6, "XSA");
            hostTypeMapping.Add(7, "XGA");
            hostTypeMapping.Add(9, "SSI");

            return hostTypeMapping;
        }

        /// <summary>
        /// Common mapping from RSM to UI message strings
        /// </summary>
        public static Dictionary<string, string> RSMErrorMessageText = new Dictionary<string, string>()
        {
            {"PluginNotFound",							Properties.NGSolutionGlobalsRes.ThisScannerDoesNotHa_Message},
            {"PluginIncompatible",						Properties.NGSolutionGlobalsRes.ConfigurationFileNot_Message},
            {"ConnectionFailure",						Properties.NGSolutionGlobalsRes.TheScannerYouAreTryi_Message},
            {"DiscoveryFailed",							Properties.NGSolutionGlobalsRes.TheScannerYouAreTryi_Message},
            {"NoScannersFound",							Properties.NGSolutionGlobalsRes.TheScannerYouAreTryi_Message},
            {"ScannerNotFound",							Properties.NGSolutionGlobalsRes.TheScannerYouAreTryi_Message},
            {"ScannerSearchError",						Properties.NGSolutionGlobalsRes.TheScannerYouAreTryi_Message},
            {"FileChecksumError",						Properties.NGSolutionGlobalsRes.FirmwareSelectedIsNo_Message},
            {"FileNotFound",							Properties.NGSolutionGlobalsRes.FileNotFoundIfYouAre_Message},
            {"FirmwareAlreadyResident",					Properties.NGSolutionGlobalsRes.TheFirmwareSelectedI_Message1},
            {"FirmwareDownloadAlreadyUnderway",			Properties.NGSolutionGlobalsRes.OnlyOneDownloadCanOc_Message},
            {"FirmwareUnknown",							Properties.NGSolutionGlobalsRes.TheFirmwareSelectedD_Message},
            {"FirmwareNotCompatible",					Properties.NGSolutionGlobalsRes.TheFirmwareSelectedI_Message},
            {"ParameterValidationFailure",				Properties.NGSolutionGlobalsRes.InvalidConfiguration_Message},
			{"XMLReaderExceptionOccurred",				Properties.NGSolutionGlobalsRes.InvalidConfiguration_Message},
            {"MethodNotSupported",						Properties.NGSolutionGlobalsRes.ThisFeatureIsNotSupp_Message},
            {"FirmwareUpdateFailure",					Properties.NGSolutionGlobalsRes.UpdatingFirmwareFail_Message},
            {"ScnrDisconnDuringFWUpdate",				Properties.NGSolutionGlobalsRes.TheScannerDisconnect_Message},
			{"UnknownErrorOccurred",					Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"InvalidIPAddressRange",					Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"HostNotRegistered",						Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message },
			{"Cancelled",								Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message },
			{"RegistratioNonFailed",					Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message },
			{"WMIGenericFailure",						Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"RSMDriverCorrupted",						Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"ConfigurationBlockedDuringFirmwareUpdate",	Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"OperationTimedOut",						Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"PropertyNotSupported",					Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"CoreScannerGenericError",					Properties.NGSolutionGlobalsRes.UnknownErrorDetected_Message},
			{"HotSwapMultipoint",						Properties.NGSolutionGlobalsRes.HotSwapNotSupportedO_Message},
			{"MDFLoadError",							Properties.NGSolutionGlobalsRes.Mdfloaderror},

		};

        #region Enumerations for Configuration Wizard actions

        /// <summary>
        /// Must return a string representation for all values that comes back from the current plugin.  However since
        /// plugins are fluid in this case a TXT file is being used to map the ConfigAction to a plugin DeviceCategory value.
        /// </summary>
        public enum ConfigurationGenericActions
        {
            START_SUMMARY,
            CONNECTIONS,
            BARCODES,
            MODIFY_DATA,                //Content Tab
            MODIFY_DATA_SIMPLE,
            MODIFY_DATA_RULE,
            MODIFY_DATA_PREFIX_SUFFIX,
            MODIFY_DATA_PREFIX_SUFFIX_BASIC,
            MODIFY_DATA_UDI_BASIC,
            MODIFY_DATA_UDI,
            MODIFY_DATA_MDF_RULE,
            MODIFY_DATA_MDF_BASIC,
            MODIFY_DATA_ADF_BASIC,
			MODIFY_DATA_DL_BASIC,
            IMAGING,                    //Imaging Tab
            NAMENOTES,					//General Tab
            BLUETOOTH,					//Bluetooth Tab
            GENERAL,					//General Tab
            LOADPRINT,					//Change Load and Print Default
            DL_PARSING,					//DL Parsing Tab
            DYNAMIC_CONTENT,            //unused
            PRINTOPTIONS,				//PrintOptions Tab
			SEARCHOPTION,				//SearchOptions Tab 
            NONE = 99                   //This will be the value returned when the plugin doesn't have a valid return value.  This
                                        //specifically covers plugins which have not been updated for this usage.
        }

        /// <summary>
        /// Enabled or disabled state of a configurable property.
        /// </summary>
        public enum ConfigurablePropertySettings
        {
            Enabled,
            Disabled
        }


        /// <summary>
        /// PrefixSuffixSettings enum for the new Prefix Suffix class for the new Prefix Suffix UI
        /// </summary>
        public enum PrefixSuffixSettings
        {
            NOT_SUPPORTED,
            NONE,
            PREFIX_ONLY,
            PREFIX_SUFFIX1,
            PREFIX_SUFFIX2,
            PREFIX_SUFFIX1_SUFFIX2,
            SUFFIX1,
            SUFFIX2,
            SUFFIX1_SUFFIX2
        }
        #endregion


        #region GlobalActions Enumeration

        /// <summary>
        /// This enumeration stores the global menu actions including the Open Config action.
        /// </summary>
        /// <seealso cref="MenuActions">MenuActions</seealso>

        public enum GlobalActions
        {
            /// <summary>
            /// None value when menu has not yet been selected
            /// </summary>
            NONE,

            /// <summary>
            /// Select when New Configuration menu is selected on File Menu
            /// </summary>
            NEW_CONFIGURATION,

            /// <summary>
            /// Select when Open Configuration menu is selected on File Menu
            /// </summary>
            OPEN_CONFIGURATION,

            /// <summary>
            /// Select when Modify Configuration menu is selected on File Menu
            /// </summary>
            MODIFY_CONFIGURATION,

            UPDATE_CONFIGURATION,

            UPDATE_CONFIGURATION_TAB_HEADER,

            /// <summary>
            /// Select when Email Barcode menu is selected on File Menu
            /// </summary>
            EMAIL_BARCODE,

            /// <summary>
            /// Select when Cancel Modify Configuration menu or button is pressed
            /// </summary>
            CANCEL_MODIFY_CONFIGURATION,

            /// <summary>
            /// Select when Open Configuration menu is selected on File Menu
            /// </summary>
            OPEN_CONFIGURATION_ASYNC,

            /// <summary>
            /// Select when Recent Configuration File is selected on File Menu
            /// </summary>
            OPEN_RECENT_CONFIGURATION_FILE,

            /// <summary>
            /// Select when Recent Configuration File is selected on File Menu
            /// </summary>
            OPEN_RECENT_SMS_FILE,

            /// <summary>
            /// Select when Recent Configuration File is selected on File Menu
            /// </summary>
            OPEN_RECENT_STAGING_PACKAGE,

            /// <summary>
            /// Select when Recent Configuration File is selected on File Menu
            /// </summary>
            OPEN_RECENT_STAT_FILE,

            /// <summary>
            /// Select when Modify Connected Scanners menu is selected on Config Menu.
            /// </summary>
            MODIFY_CONNECTED_SCANNERS,

            /// <summary>
            /// Select when Modify Connected Scanners menu is selected on Config Menu for RS232 Scanners.
            /// </summary>
            MODIFY_CONNECTED_SCANNERS_RS232,

            /// <summary>
            /// Select when Load to Scanner menu is selected on Config Menu form top toolbar Load to Scanner Icon.
            /// Sets the scanner to load configuration and opens Find Scanner GUI
            /// </summary>
            LOAD_TO_SCANNER,

            /// <summary>
            /// Select when Print Barcodes GUI Button on form
            /// </summary>
            PRINT_BARCODES,

            /// <summary>
            /// Select when View USB Scanners menu is selected on Config Menu.
            /// </summary>
            VIEW_USB_SCANNERS,

            /// <summary>
            /// Select when User Refreshes the List of USB Scanners
            /// </summary>
            REFRESH_USB_LIST,

            /// <summary>
            /// Select when View RS232 Scanners menu is selected on Config Menu.
            /// </summary>
            VIEW_RS232_SCANNERS,

            /// <summary>
            /// Select when Modify Rule Library menu is selected on Config Menu for ADF.
            /// </summary>
            MODIFY_RULE_LIBRARY,

            /// <summary>
            /// Select when Update Firmware menu is selected on Config Menu.
            /// </summary>
            UPDATE_FIRMWARE,

            /// <summary>
			/// Select when Update application button is selected on the plugin tab
			/// or menu item is selected on the tools menu.
            /// </summary>
            UPDATE_APPLICATION,

            /// <summary>
            /// Select when Import plugin button is selected on plugin tab or menu
            /// item is selected on the Config Menu.
            /// </summary>
            IMPORT_PLUGIN,

            /// <summary>
            /// Select when Quit Application menu is selected on Main Menu
            /// </summary>
            QUIT_APPLICATION,

            /// <summary>
            /// Select when Back button or menu is selected
            /// </summary>
            BACK,

            /// <summary>
            /// Select when Save File To PC button or menu is selected
            /// </summary>
            SAVE_FILE_TO_PC,

            /// <summary>
            /// Select when Save As button or menu is selected
            /// </summary>
            SAVE_AS,

            /// <summary>
            /// Select when Load to Scanner button is selected
            /// </summary>
            LOAD_TO_SCANNER_CONFIG,

            /// <summary>
            /// Select when Get RSM Scanner button is selected
            /// </summary>
            GET_RSM_SCANNER,

            /// <summary>
            /// Select when Get SPCI Scanner button is selected
            /// </summary>
            GET_SPCI_SCANNER,

            /// <summary>
            /// Select when Convert/Program Scanner button is selected
            /// </summary>
            CONVERT,

            /// <summary>
            /// Revert To Factory Defaults menu is is selected and will proceed to the Create Factory Default Barcodes menu
            /// </summary>
            REVERT_TO_FACTORY_DEFAULTS,

            /// <summary>
            /// Create summary report is selected
            /// </summary>
            CREATE_SUMMARY_REPORT,

            /// <summary>
            /// Generate programming barcodes is selected
            /// </summary>
            GENERATE_PROGRAMMING_BAR_CODES,

            /// <summary>
            /// Genrate Cable Settings barcodes is selected
            /// </summary>
            GENERATE_CABLE_SETTINGS_BAR_CODES,

			/// <summary>
			/// Show model list button is selected
			/// </summary>
			SHOW_MODEL_LIST,

            /// <summary>
            /// Email Configuration menu is selected on File Menu
            /// </summary>
            EMAIL_CONFIGURATION,

            /// <summary>
            /// Select when Create Staging Report menu is selected on Config Menu.
            /// </summary>
            GENERATE_STAGING_REPORT,

            /// <summary>
            /// Select when Create Single Barcode menu is selected on Config Menu.
            /// </summary>
            GENERATE_SINGLE_BARCODE_REPORT,

            /// <summary>
            /// Select when Create Pairing Barcode menu is selected on Config Menu.
            /// </summary>
            GENERATE_PAIRING_BARCODE_REPORT,

            /// <summary>
            /// Select when Create Sample Barcodes menu is selected on Config Menu.
            /// </summary>
            GENERATE_SAMPLE_BARCODES,

            /// <summary>
            /// Request for help index
            /// </summary>
            HELP_START,

            /// <summary>
            /// Request to close app
            /// </summary>
            CLOSE,

            /// <summary>
            /// New SMS package is selected
            /// </summary>
            NEW_SMS_PACKAGE,

            /// <summary>
            /// Create SMS report is selected
            /// </summary>
            CREATE_SMS_REPORT,

            /// <summary>
            /// Open SMS package from file
            /// </summary>
            OPEN_SMS_PACKAGE,

            /// <summary>
            /// Statistics file is opened
            /// </summary>
            OPEN_STATISTICS,

            /// <summary>
            /// Select when Get Statistics From Scanner Menu is selected on Main Menu
            /// </summary>
            GET_RSM_SCANNER_STATISTICS,

            /// <summary>
            /// Diagnostics file is opened from file
            /// </summary>
            OPEN_STATISTICS_FROM_FILE,

            /// <summary>
            /// Show about info for the utility from main menu help
            /// </summary>
            SHOW_INFO,

            /// <summary>
            /// Select when Continue button is selected
            /// </summary>
            C4U_CONTINUE,

            /// <summary>
            /// Update report selected
            /// </summary>
            C4U_UPDATE_REPORT,

            /// <summary>
            /// Button to restart is selected.
            /// </summary>
            C4U_RESTART,

            /// <summary>
            /// Request retry auto update
            /// </summary>
            C4U_RETRY,

            /// <summary>
            /// Request to enable network connection
            /// </summary>
            C4U_NETWORK_REQ,

            /// <summary>
            /// Button preferences selected
            /// </summary>
            C4U_PREFERENCES,

            /// <summary>
            /// Button for check updates is selected
            /// </summary>
            C4U_CHECK_UPDATES,

			/// <summary>
			/// Request to open the plugin list folder
			/// </summary>
			C4U_MODEL_LIST,

			/// <summary>
			/// Request to open release notes showing at the specified plugin
			/// </summary>
			C4U_RELEASE_NOTES,
			
			/// <summary>
            /// Max cable tab reeached. can not add cable settings.
            /// </summary>
            MAX_CABLE_TABS_REACHED,

            /// <summary>
            /// App Developer functions to be executed
            /// </summary>
            SHOW_APP_DEV_REPORT,
        }

        /// <summary>
        /// This enumeration stores the options available for the config group wizard UI types.
        /// This is used for Config Backend only and not for the GUI.
        /// </summary>
        /// <seealso cref="NGParaUIType">NGParaUIType</seealso>
        public enum GroupUITypes
        {
            /// <summary>
            /// Data is selected from a combo box.
            /// </summary>
            COMBO_BOX,

            /// <summary>
            /// Data is selected from multiple combo boxes(on different cards).
            /// </summary>
            CARD_COMBO_BOX,

            /// <summary>
            /// Data is associated in a multi column listbox.
            /// </summary>
            MULTI_COLUMN,

            /// <summary>
            /// Data parameters are directly displayed.
            /// </summary>
            DIRECT,

            /// <summary>
            /// Data parameters are displayed by an expander grouping.
            /// </summary>
            EXPANDER,

            /// <summary>
            /// Code Length Box
            /// </summary>
            CODE_LENGTH_BOX,

            /// <summary>
            /// Hidden parameters that can not be seen by the user.
            /// </summary>
            HIDDEN,

            /// <summary>
            /// Advanced Data Formatting
            /// </summary>
            ADF
        }

        /// <summary>
        /// This enumeration stores the lengths a barcode can have: any length or a given length.
        /// </summary>
        /// <seealso cref="NGScannerParaRules">NGScannerParaRules</seealso>
        public enum CodeLengthType
        {
            /// <summary>
            /// Allows any barcode length.
            /// </summary>
            ANY,

            /// <summary>
            /// Allows barcodes of a specific length.
            /// </summary>
            LENGTH
        }

        /// <summary>
        /// This enumeration stores the different states the ConfigWizard window buttons can have.  Each button has its own state
        /// for enabled or disabled.  This signifies whether the button can be clicked or not.
        /// </summary>
        /// <seealso cref="MainWindow">MainWindow</seealso>
        public enum ConfigurationBottomMenu
        {
            CANCELWIZARD,
            BACKWIZARD,
            NEXTWIZARD,
            DONEWIZARD,
            CANCEL,
            DONE
        }

        /// <summary>
        /// This enumeration stores the different action parameters for the different barcode action dialogs.
        /// </summary>
        public enum DataFormattingSettings
        {
            /// <summary>
            /// Initial value.
            /// </summary>
            DEFAULT,

            /// <summary>
            /// Barcode data is appended with a Tab.
            /// </summary>
            APPEND_TAB,

            /// <summary>
            /// Barcode data is appended with a Enter.
            /// </summary>
            APPEND_ENTER,

            /// <summary>
            /// Barcode data is formatted using a complex method.
            /// </summary>
            COMPLEX_DATA,

            /// <summary>
            /// Barcode data is formatted using a prefix and suffix.
            /// </summary>
            PREFIX_SUFFIX,
            /// <summary>
            /// Prfix suffix basic.
            /// </summary>
            PREFIX_SUFFIX_BASIC,

            /// <summary>
            /// Barcode data is formatted using a advanced data format.
            /// </summary>
            ADF,

            ADF_BASIC,
            /// <summary>
            /// Barcode data is formatted using multiple data format.
            /// </summary>
            MDF_INTRO,
            MDF,
            /// <summary>
            /// MDF with BASIC UI
            /// </summary>
            MDF_BASIC,
            /// <summary>
            /// UDI parsing
            /// </summary>
            UDI,
            UDI_GS1,
            UDI_ICCBBA,

            UDI_BASIC,

            /// <summary>
            /// Barcode data is formatted using drivers license.
            /// </summary>
            DL_PARSING,
            DL_BASIC,
            NONE
        }

        public enum ModifyDataMode
        {
            BASIC,
            PREFIX_SUFFIX,
            ADF,
            ADF_ONLY,
            PREFIX_SUFFIX_ONLY
        }

        public enum LoadDialogType
        {
            DEFAULT,
            ADD_RULE_LIBRARY_MODIFYDATA_CONTENT,
            CREATE_PROGRAMMING_BARCODE_REPORT,  //this selects main top menu option "Configuration" (program/convert scanner) and opens print barcodes card
            CREATE_SUMMARY_REPORT,				//this selects main top menu option "Configuration" (program/convert scanner) and opens print barcodes card
            CREATE_STAGING_REPORT,
            CREATE_SINGLE_BARCODE_BLUETOOTH_HOST_REPORT,
            CREATE_SINGLE_BARCODE_BLUETOOTH_CRADLE_REPORT,
            CREATE_SINGLE_BARCODE_BLUETOOTH_SPP_MASTER_REPORT,
            CREATE_SINGLE_BARCODE_BLUETOOTH_SPP_SLAVE_REPORT,
            CREATE_SINGLE_BARCODE_BLUETOOTH_HIDP_SLAVE_REPORT,
            CREATE_SINGLE_BARCODE_USB_COMM_REPORT,			 // this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SINGLE_BARCODE_RS232_COMM_REPORT,			 // this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SINGLE_BARCODE_SET_DEFAULTS_REPORT,		 // this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SINGLE_BARCODE_REBOOT_REPORT,				 // this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SCANNER_LIST_REPORT,
            CREATE_DATA_VIEW_REPORT,
            CREATE_CABLE_SETTINGS_BARCODE,		// this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_IMAGE_SETTINGS_REPORT,
			CREATE_SAMPLE_BARCODE_REPORT,
            CREATE_MODECHANGE_BARCODE_REPORT,//this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_MODECHANGE_BARCODE_REPORT_NONSNAPI,		//this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SINGLE_BARCODE_TRIGGER_BARCODE_REPORT,	//this selects main top menu option "Configuration" and opens print barcodes card
            CREATE_SINGLE_BARCODE_TRIGGER_BARCODE_MDF_REPORT, //this selects main top menu option "Configuration" and opens print barcodes card

            DATA_VIEW_HEX_ANALYZER,
            MODIFY_DATA_CODE_SELECT,			 //not used
            MDF_CODE_SELECT,											// not used
            MODIFY_DATA_ACTION_SELECT_CONTENT,
            MODIFY_DATA_MDF_ACTION_SELECT_CONTENT,						// not used
            MODIFY_DATA_PREFIX_SUFFIX_CODES,
            USER_PREFERENCES,
            UPDATE_123SCAN,
            DEBUG_CONSOLE,
            UPDATE_FIRMWARE,
            FIND_SCANNER_SELECT_CONNECTION_CONFIGURATION,			// not used
            FIND_SCANNER_RS232,										// not used
            FIND_SCANNER_SELECT_CONNECTION_FIRMWARE,				// not used
            FIND_SCANNER_SELECT_CONNECTION_FIRMWARE_DSL,
            FIND_SCANNER_SELECT_CONNECTION_FIRMWARE_DSL_MULTIPLE,
            FIRMWARE_OLD,
            FIRMWARE_REVISIONS,
            GET_PARAMETERS_SPCI,
            CREATE_SMS_REPORT,
            CREATE_SMS_LOADING_INSTRUCTION_REPORT,
            DL_PRINTREPORT,
            UDI_PRINTREPORT,                        //newer plugin UDI printing for Read SPCI
            CREATE_SCANNER_LIST_REPORT_ONLINE,
            CREATE_SCANNER_LIST_REPORT_OFFLINE,
            BIOPTIC_REPORT,
            BIOPTIC_STAGING_FLASHDRIVE_DEPLOYMENT_CHECKLIST,
            CREATE_STATISTICS_SELECT_DRIVE,			// not used
            IMPORT_STATISTICS_SELECT_STATS_FILES,	// not used
            EDIT_STATISTICS_TIMESTAMP,				// not used
            IMPORT_STAGING_FLASH_DRIVE_SELECT_FOLDER,
            CREATE_STAGING_FLASH_DRIVE_REPORT,
            STATISTICS_REPORT,
            CASCADED_LIST_FOR_FW_UPGRADE,			// not used
            CASCADED_LIST_FOR_OPEN_CONFIGURATION,	// not used
            MODIFY_DATA_MDF_CODE_SELECT,			// not used
            SYMBOLOGIES_PREF_SYMBOL_CODE_SELECT,
            MULTICODE_CRITERIA_DIALOG,
            MULTIPLE_CODE_TYPE_SELECT,
        }

        public enum AutoUpdateState
        {
            Init,
            Aborted,
            NoNetwork,
            NotEnoughDiskSpace,
            NoUpdates,
            ConnectionTimeout,
            PlugInNotFound,
            UpdateCheckComplete,
            CheckForUpdatesError,
            NetworkConnectionError,
            WebServiceError,
            InitAppUpdateServiceError,
            DownloadCompleteSuccess
        }

        /// <summary>
        /// This enumeration stores the different button actions available on a message dialog.
        /// </summary>
        /// <seealso cref="MainWindow">MainWindow</seealso>
        public enum MessageActionType
        {
            /// <summary>
            /// Yes button has been pressed
            /// </summary>
            YES,

            /// <summary>
            /// No button has been pressed
            /// </summary>
            NO,

            /// <summary>
            /// OK button has been presed
            /// </summary>
            OK,

            /// <summary>
            /// Continue button has been pressed
            /// </summary>
            CONTINUE,

            /// <summary>
            /// Alternate button has been pressed
            /// </summary>
            ALTERNATE,

            /// <summary>
            /// Cancel button has been pressed
            /// </summary>
            CANCEL,

            /// <summary>
            /// Close button has been pressed
            /// </summary>
            CLOSE,

            /// <summary>
            /// A config wizard specific. This is the friendlier name returned when a Yes button has been pressed
            /// </summary>
            PRIMARY,

            /// <summary>
            /// A config wizard specific. This is the friendlier name returned when a No button has been pressed
            /// </summary>
            SECONDARY,

            /// <summary>
            /// A config wizard specific. This is the friendlier name returned when a button calls for help dialog.
            /// </summary>
            HELP,

            /// <summary>
            /// A config wizard specific. This is the friendlier name returned when a button calls for a Save.
            /// </summary>
            SAVE,

            /// <summary>
            /// DL clear all has been pressed
            /// </summary>
            DLCLEARALL,

            /// <summary>
            /// DL reset has been pressed
            /// </summary>
            DLRESET,

            /// <summary>
            /// DL do not show message this time has been pressed
            /// </summary>
            DLDONOTSHOWMESSAGE,

            /// <summary>
            /// STAT reset has been pressed
            /// </summary>
            STATRESETALL,

            /// <summary>
            /// STAT back has been pressed
            /// </summary>
            STATBACK,

            /// <summary>
            /// STAT reset category has been pressed
            /// </summary>
            STATRESETCATEGORY,

            /// <summary>
            /// STAGING back has been pressed
            /// </summary>
            STAGINGBACK,

            /// <summary>
            /// Save to hard drive requested.
            /// </summary>
            STAGING_SAVE_TO_PC,

            /// <summary>
            /// Save to flash drive requested.
            /// </summary>
            STAGING_SAVE_TO_FD,

            /// <summary>
            /// Update Firmware for all scanners is selected
            /// </summary>
            ALLSCANNERS,

            /// <summary>
            /// Update Firmware for the selected scanner is selected
            /// </summary>
            SELECTEDSCANNER,

            /// <summary>
            /// Select LS2208 Tahoe scanner from message box
            /// </summary>
            LS2208_TAHOE,

            /// <summary>
            /// Select LS2208 Arcadia scanner from message box
            /// </summary>
            LS2208_ARCADIA,

			/// <summary>
			/// Print pairing barcode
			/// </summary>
			PAIRING_BARCODE,

            /// <summary>
            /// User pressed back
            /// </summary>
            BACK,

            /// <summary>
            /// A bluetooth scanner was found
            /// </summary>
            BT_SCANNER_FOUND,

            /// <summary>
            /// User confirmed disabling 123Scan
            /// </summary>
            DISABLE_123SCAN_CONFIRMED,
        }

        /// <summary>
        /// This enumeration stores the different value parameters the message dialog can have.  This is important
        /// as the message action will be determined by the message dialog type being chosen.
        /// </summary>
        /// <seealso cref="MainWindow">MainWindow</seealso>
        /// <code>
        /// if ((string)sender.ToString() == GlobalEnumerations.MessageDialogType.CHECK_FOR_UPDATES_AVAILABLE_INFO.ToString())
        /// {
        ///		if ((GlobalEnumerations.MessageActionType)actionType == GlobalEnumerations.MessageActionType.YES)
        ///	    //Do something
        /// }
        /// </code>
        public enum MessageDialogType
        {
            /// <summary>
            ///  None value when a message dialog has not yet to be determined
            /// </summary>
            NONE,

            /// <summary>
            ///  UDI_INTRO message dialog type
            /// </summary>
            UDI_INTRO,

            /// <summary>
            /// UDI_GS1_INTRO message dialog type
            /// </summary>
            UDI_GS1_INTRO,

            /// <summary>
            /// Udi dateformat customization
            /// </summary>
            UDI_DATEFORMAT_CUSTOMIZATION,

            /// <summary>
            /// Udi GRAI Format customization
            /// </summary>
            UDI_GRAIFORMAT_CUSTOMIZATION,

            /// <summary>
            /// Pause Interval customization input length dialog
            /// </summary>
            UDI_PAUSEINTERVAL_CUSTOMIZATION,

            /// <summary>
            /// GRAI Format Info
            /// </summary>
            UDI_GRAI_FORMAT_INFO,

            /// <summary>
            /// UDI ERROR MESSAGES
            /// </summary>
            UDI_ENABLE_ERROR,
            UDI_DELETE_FIELD_ERROR,
            UDI_MEMORY_FULL_ERROR,

            /// <summary>
            /// UDI Reset Defaults Warning message
            /// </summary>
            UDI_RESET_DEFAULTS_WARNING,

            /// <summary>
            /// Clear all warning message
            /// </summary>
            UDI_CLEAR_ALL_WARNING,

            /// <summary>
            /// Session timeout info message
            /// </summary>
            UDI_SESSION_TIMEOUT_INFO,

            /// <summary>
            /// Prioritization info message
            /// </summary>
            UDI_PRIORITIZATION_INFO,

            /// <summary>
            /// Discard barcodes info dialog
            /// </summary>
            UDI_DISCARD_BARCODES_INFO,

            /// <summary>
            /// AI parenthesis info dialog
            /// </summary>
            UDI_AI_PARENTHESIS_INFO,

            /// <summary>
            /// AI number info dialog
            /// </summary>
            UDI_AI_NUMBER_INFO,

            /// <summary>
            /// Currently parsing standard instructions dialog
            /// </summary>
            UDI_PARSING_STANDARD_INFO,

            /// <summary>
            /// Decimal point delimitter
            /// </summary>
            UDI_DECIMALPOINT_DELIMITTER_INFO,

            /// <summary>
            /// Date format user input length is 6
            /// </summary>
            UDI_DATE_FORMAT_INFO,

            /// <summary>
            /// Pause interval user input length is 2
            /// </summary>
            UDI_PAUSE_INTERVAL_INFO,

            /// <summary>
            /// Reorder output option is disabled
            /// </summary>
            UDI_REORDER_OUTPUT_ERROR,

            /// <summary>
            /// Delete output option is disabled
            /// </summary>
            UDI_DELETE_OUTPUT_ERROR,

            /// <summary>
            /// Discard barcode section is empty
            /// </summary>
            UDI_DISCARD_BARCODE_INFO,

            /// <summary>
            /// Paranthesis in ai option is disabled
            /// </summary>
            UDI_PARANTHESIS_IN_AI_INFO,

            /// <summary>
            /// Handling decimal option is disabled
            /// </summary>
            UDI_HANDLING_DECIMAL,

            /// <summary>
            /// This Engine Plugin does not support Firmware download via tethered USB COM Port
            /// </summary>
            FIRMWARE_NO_PAIRED_SCANNER_ERROR,

            /// <summary>
            /// Error message that the user inputted package date range is incorrect.
            /// </summary>
            STAT_TIME_DATE_ERROR,

            /// <summary>
            /// Message Dialog for selecting Yes (Save) or No (Save As) for saving a config file
            /// </summary>
            SAVE_CONFIGURATION_PROMPT,

            /// <summary>
            /// CheckForUpdates Informational message
            /// </summary>
            CHECK_FOR_UPDATES_PROMPT,

            /// <summary>
            /// Initial WebService Exception thrown at Updater Object Init
            /// </summary>
            CHECK_FOR_UPDATES_WEBSERVICE_ERROR,

            /// <summary>
            /// Install attempt was made, and failed
            /// </summary>
            CHECK_FOR_UPDATES_INSTALL_ERROR,

            /// <summary>
            /// Message to ask if the user wants to apply the updates they searched for
            /// </summary>
            CHECK_FOR_UPDATES_AVAILABLE_PROMPT,

            CONFIG_MAX_TAB_ERROR,

            /// <summary>
            /// Configuration Not Valid XML
            /// </summary>
            CONFIG_INVALID_FILE_ERROR,

            /// <summary>
            /// Configuration Plugin Not Found - Generic
            /// </summary>
            CONFIG_PLUGIN_NOT_FOUND_ERROR,

            /// <summary>
            /// Configuration Load Plugin Not Found - User is connected to scanner when attempting an upload.
            /// </summary>
            CONFIG_PLUGIN_NOT_FOUND_CONNECTED_ERROR,

            /// <summary>
            /// Found a different compatible plug-in then the one used to create this configuration and
            /// a scanner is conected
            /// </summary>
            COMPATIBLE_PLUGIN_FOUND_CONNECTED_PROMPT,
            MULTICODE_LOAD_CONFIG_ERROR,

            /// <summary>
            /// Found a different compatible plug-in then the one used to create this MDF configuration and
            /// a scanner is conected
            /// </summary>
            COMPATIBLE_PLUGIN_FOUND_CONNECTED_PROMPT_MDF,
            MULTICODE_INCOMPATIBLE_PLUGIN,

            MULTICODE_INCOMPATIBLE_PLUGIN_CONNSCANNER,

            /// <summary>
            /// Configuration file not found
            /// </summary>
            CONFIG_FILE_NOT_FOUND_ERROR,

            /// <summary>
            /// Configuration Plugin Incompatible
            /// </summary>
            CONFIG_PLUGIN_INCOMPATIBLE,

            /// <summary>
            /// Configuration Firmware Incompatible
            /// </summary>
            CONFIG_FIRMWARE_INCOMPATIBLE,

            /// <summary>
            /// Unable to read the specified configuration file
            /// </summary>
            CONFIG_READ_ERROR,

            /// <summary>
            /// Supported Model List
            /// </summary>
            SUPPORTED_MODEL_LIST,

            /// <summary>
            /// Application Quit Confirmation one last cancel
            /// </summary>
            APPLICATION_QUIT_PROMPT,

            /// <summary>
            /// Abort scanner action query before cancel
            /// </summary>
            ABORT_SCANNER_ACTION,

            /// <summary>
            /// Normal Flow
            /// </summary>
            ABORT_SCANNER_ACTION_SINGLE_FLOW,

            /// <summary>
            /// Email configuration error
            /// </summary>
            EMAIL_CONFIGURATION_ERROR,

            /// <summary>
            /// IO Error Messages
            /// </summary>
            IO_NO_DISK_SPACE_ERROR,
            IO_READ_ONLY_ERROR,
            IO_IN_USE_ERROR,
            IO_INVALID_PATH_ERROR,
            IO_VALIDATION_ERROR,

            IO_PLUGIN_IMPORT_SUCCESS,
            IO_PLUGIN_IMPORT_UPDATE_SCCESS,
            IO_PLUGIN_IMPORT_ERROR,

            IO_RULE_IMPORT_SUCCESS,
            IO_RULE_IMPORT_ERROR,

            IO_ADF_RULE_LIBRARY_EXPORT_SUCCESS,
            IO_ADF_RULE_LIBRARY_EXPORT_ERROR,
            IO_FILE_NOT_RECOGNIZED,
            /// <summary>
            /// Remove Cable Type from Scanner Config
            /// </summary>
            REMOVE_CABLE_TYPE_PROMPT,

            /// <summary>
            /// Network Connection Lost
            /// </summary>
            NETWORK_CONNECTION_LOST_ERROR,

            /// <summary>
            /// Cancel Check For Update warning message
            /// </summary>
            CANCEL_CHECK_FOR_UPDATES_WARNING,

            /// <summary>
            /// Ask if user wants to re-start utility after updating
            /// </summary>
            RESTART_UTILITY_PROMPT,

            /// <summary>
            /// Clear configuration warning before going back to basic mode.
            /// </summary>
            MODIFY_DATA_BACK_TO_SIMPLE_WARNING,

            /// <summary>
            /// Modify data, Barcode Data (Complex Data), Erase complex data warining
            /// </summary>
            MODIFY_DATA_ERASE_COMPLEX_DATA,

            /// <summary>
            /// Application general unknown error has occured
            /// </summary>
            ADF_UNKNOWN_ERROR,

            /// <summary>
            /// Modify data, ADF, Remove Rule Confirmation warning
            /// </summary>
            ADF_REMOVE_RULE_WARNING,

            /// <summary>
            /// Modify dat a, ADF, Removing Action Confirmation warning
            /// </summary>
            ADF_REMOVE_ACTION_WARNING,

            /// <summary>
            /// Modify data, ADF, Remove last AD Action causes rule to be deleted confirmation warning
            /// </summary>
            ADF_REMOVE_LAST_ACTION_WARNING,

            /// <summary>
            /// Modify data, ADF, Remove Rule from the libarary - confirmation warning
            /// </summary>
            ADF_REMOVE_RULE_FROM_LIBRARY_WARNING,

            /// <summary>
            /// InCard ADF Rule, Action Memory Error
            /// </summary>
            ADF_ACTION_MEMORY_ERROR,

            /// <summary>
            /// InCard ADF Rule Action Data Invalid Value
            /// </summary>
            ADF_ACTION_INVALID_VALUE,

            /// <summary>
            /// InCard ADF Rule, Criteria Memory Error
            /// </summary>
            ADF_CRITERIA_MEMORY_ERROR,

            /// <summary>
            /// InCard ADF Rule Added to Rule Library
            /// </summary>
            ADF_ADD_RULE_TO_LIBRARY_SUCCESS,

            /// <summary>
            /// InCard ADF Rule Add to Library Name Error
            /// </summary>
            ADF_ADD_RULE_TO_LIBRARY_NAME_ERROR,

            /// <summary>
            /// InCard ADF, Out of Rule Memory for Adding New Rule
            /// </summary>
            ADF_OUT_OF_RULE_MEMORY_ERROR,

            /// <summary>
            /// InCard ADF, Out of Ruel Memory for Modifying Existing Rule
            /// </summary>
            ADF_OUT_OF_RULE_MEMORY_MODIFY_ERROR,

            /// <summary>
            /// Rule Incompatible Error - Rule is not supported by the scanner
            /// </summary>
            ADF_RULE_INCOMPATIBLE_ERROR,

            /// <summary>
            /// Save the ADF rules to rule library warning
            /// </summary>
            ADF_LIBRARY_SAVE_RULE_WARNING,

            /// <summary>
            /// Rule Library Duplicate Name Error
            /// </summary>
            ADF_LIBRARY_DUPLICATE_RULE_NAME_ERROR,

            /// <summary>
            /// Rule Library Invalid Rule Name Error
            /// </summary>
            ADF_LIBRARY_INVALID_RULE_NAME_ERROR,

            /// <summary>
            /// Requares REBOOT Print OPOS Barcode Warning
            /// </summary>
            REBOOT_PRINT_OPOS_BARCODE_WARNING,

            DSL_WAHT_IS_HOT_SWAP_INFO,

            /// <summary>
            /// Info Message for Imaging menu display when no Get or Set Parameters are available
            /// </summary>
            GET_PARAMETERS_CHOICE,

            /// <summary>
            /// No Plugin For Firmware Warning
            /// </summary>
            NO_PLUGIN_FOR_FIRMWARE_WARNING,
            FIRMWARE_DOWNGRADE_WARNING,
            FIRMWARE_CUSTOM_UPDATE_WARNING,
            /// <summary>
            /// User did not select a valid USB OPOS scanner to upgrade
            /// </summary>
            FIRMWARE_SELECT_ERROR,

            /// <summary>
            /// Scanner does not support firmware downloads via USB COM
            /// DEPRECATED - DOWNLOAD USB-COM has been deprecated.
            /// </summary>
            FIRMWARE_DOWNLOAD_NOT_SUPPORTED_ERROR,

            /// <summary>
            /// Scanner does not support firmware downloads via Bluetooth Tethred--Temporarily
            /// </summary>
            FIRMWARE_DOWNLOAD_RESTRICTION_FOR_BLUETOOTH_WARNING,

            /// <summary>
            /// Scanner does not support firmware downloads via Bluetooth Tethred--Temporarily
            /// </summary>
            FIRMWARE_UPDATE_SCANNER_ERROR,
            FIRMWARE_BLUETOOTH_MULTIPOINT_WARNING,

            CABLE_SETTINGS_CHANGED_WARNING,
            NEWER_PLUG_IN_SELECTED_INFO,
            NEWER_PLUG_IN_SELECTED_INFO_MDF,
            NO_USB_SCANNERS_FOUND,

            NO_USB_SCANNERS_FOUND_DSL,

            /// <summary>
            /// Is something cueses an error in DSL GUI
            /// </summary>
            DSL_GENERIC_ERROR,

            FIND_SCANNER_RESTRICTED,
            FIND_SCANNER_RESTRICTED_EX,

            /// <summary>
            /// Warning indicating that resetting the application preferences happened and the app will close.
            /// </summary>
            APPLICATION_PREFERENCES_RESET,
            APPLICATION_PREFERENCES_EXIT,
            /// <summary>
            /// When a runtime error occurs in the Data View.
            /// </summary>
            APPLICATION_ERROR,

            /// <summary>
            /// When a generic file corruption error occurs in the Data View.
            /// </summary>
            APPLICATION_FILE_CORRUPTION,

            /// <summary>
            /// Warning Confirmation Dialog Data View Clear Log Warning
            /// </summary>
            DATA_VIEW_CLEAR_LOG_WARNING,

            DATA_VIEW_DELETE_ALL_IMAGES_WARNING,

            /// <summary>
            /// Warning Confirmation Dialog Data View Exit Session Warning
            /// </summary>
            DATA_VIEW_EXIT_SESSION_WARNING,

            DATA_VIEW_SCANNER_BUSY,

            /// <summary>
            /// Data View Delete Image Warning
            /// </summary>
            DATA_VIEW_DELETE_IMAGE_WARNING,
            DATA_VIEW_SCANNER_EXCLUSIVITY_WARNING,
            DATA_VIEW_BLUETOOTH_RESTRICTION_WARNING,
            DATA_VIEW_DATA_LOG_FULL,
            DATA_VIEW_IMAGE_LOG_FULL,
            DATA_VIEW_SAVE_DATA_WARNING,
            DATA_VIEW_PLUG_IN_MISS_MATCH,   //Error Code for documentation purpose
            DATA_VIEW_SAVE_IMAGE_SETTINGS,
            DATA_VIEW_SETTINGS_MODIFIED_CAPTURE_WARNING,
            DATA_VIEW_SETTINGS_MODIFIED_SCROLL_WARNING,
            DATA_VIEW_IMAGE_SETTINGS_BASELINE_INFO,
            DATA_VIEW_CUSTOM_DEFAULTS_WARNING,
            SMS_FILE_NOT_FOUND_ERROR,
            SMS_INVALID_FILE_ERROR,
            SMS_DELETE_DEVICE_PROMPT,

            /// <summary>
            /// Package incomplete prompt
            /// </summary>
            SMS_PACKAGE_INCOMPLETE_PROMPT,
            GENERIC_WHAT_IS_THIS_INFO,
            GENERIC_WHAT_IS_THIS_INFO_SMS_DETAILS,
            SAVE_MDF_CONFIG,
            SMS_DEVICE_LIMIT_EXCEED_ERROR,

            /// <summary>
            /// SMS_NO_CONFIG_FILE_ERROR
            /// </summary>
            SMS_NO_CONFIG_FILE_ERROR,
            SMS_SAVE_REQUEST_PROMPT,

            /// <summary>
            /// SMS_SELECT_TRIGGER_WARNING
            /// </summary>
            SMS_SELECT_TRIGGER_WARNING,

            /// <summary>
            /// SMS_CONFIG_PLUGIN_INCOMPATIBLE
            /// </summary>
            SMS_CONFIG_PLUGIN_INCOMPATIBLE,

            /// <summary>
            /// SMS_CONFIG_MDF_WARNING
            /// </summary>
            SMS_CONFIG_MDF_WARNING,

            /// <summary>
            /// SMS Creation, Add new device selection
            /// </summary>
            SMS_ADD_NEW_DEVICE_PROMPT,

            /// <summary>
            /// SMS Creation, change existing device model selection
            /// </summary>
            SMS_CHANGE_DEVICE_MODEL_WARNING,

            /// <summary>
            /// SMS Creation, duplicate device attempt
            /// </summary>
            SMS_DEVICE_ALREADY_SELECTED_ERROR,

            /// <summary>
            /// SMS Package Plug-in Install Failed
            /// </summary>
            SMS_PLUGIN_IMPORT_FAILED,

            /// <summary>
            /// Check For Updates Plug-In Information Only Message
            /// </summary>
            CHECK_FOR_UPDATES_NO_PLUGIN_INFORMATION,

            /// <summary>
            /// Empty plugin list
            /// </summary>
            CHECK_FOR_UPDATES_EMPTY_HISTORY_REPORT,

            /// <summary>
            /// Display the message and exit the utility
            /// </summary>
            CHECK_FOR_UPDATES_IN_PROGRESS,

            /// <summary>
            /// SMS_ADD_NEW_DEVICE_PRSET_DPARAMS_BARCODE_SCANNING
            /// </summary>
            SMS_DISABLE_PARAM_BARCODE_SCANNING,

            DL_ENABLE_DRAGDROP_INFORMATION,

            DL_DATEFORMAT,

            DL_CLEARALL,

            DL_MEMORYEXCEEDED,

            DL_RESET_FACTORYDEFAULT,

            DL_HELPMESSAGE,

            /// <summary>
            /// To notify DL Error Message
            /// </summary>
            DL_DELETEERROR,

            DL_GENDERFORMAT,

            DL_DATEINFO,
            DL_GENDERINFO,
            DL_INPUT_DISABLED_WARNING,
            DL_BARCODE_REPORT_WARNING,

            /// <summary>
            /// To notify MDF Error Message
            /// </summary>
            MDF_BARCODE_REPORT_WARNING,
            MDF_ADD_RULE_MEMORY_ERROR,
            MDF_EDIT_RULE_MEMORY_ERROR,
            PS_MEMORY_ERROR,

            /// <summary>
            /// STAT Reset all plugin specific stats dialog
            /// </summary>
            STAT_RESETALL,

            /// <summary>
            /// STAT no files found when plugin specific files are not found.
            /// </summary>
            STAT_NO_FILES_FOUND,

            /// <summary>
            /// STAT close tab message dialog
            /// </summary>
            STAT_CLOSE_TAB,

            /// <summary>
            /// STAT reset category message dialog
            /// </summary>
            STAT_RESETCATEGORY,

            STAT_FILE_NOT_FOUND_ERROR,

            /// <summary>
            /// Staging file incomplete prompt
            /// </summary>
            STAGING_FILE_INCOMPLETE_PROMPT,
            STAGING_SAVE_REQUEST_PROMPT,

            /// <summary>
            /// STAGING_NO_FILES_FOUND
            /// </summary>
            STAGING_NO_FILES_FOUND,

            /// <summary>
            /// when stagingreport folder already exists
            /// </summary>
            FOLDER_ALREADY_EXISTS,

            /// <summary>
            /// STAGING_NO_CONFIG_FILE_ERROR
            /// </summary>
            STAGING_NO_CONFIG_FILE_ERROR,

            CONFIGURATION_INSTRUCTIONS,
            /// <summary>
            /// SFD_DEVICE_LIMIT_EXCEED_ERROR
            /// </summary>
            SFD_DEVICE_LIMIT_EXCEED_ERROR,

            /// <summary>
            /// SFD_INVALID_FILE_ERROR
            /// </summary>
            SFD_INVALID_FILE_ERROR,

            SFD_DEVICE_ALREADY_SELECTED_ERROR,
            STAT_INVALID_FILE_ERROR,
            SAME_FIRMWARE_WARNING,
            UPDATE_FW_SETTODEFAULT_WARNING,
            NETWORK_REQUIREMENT_WARNING,
            SHOW_VARIANTS_LIST,
            DSL_DISSIMILAR_CORDLESS_SCANNERS,
            DSL_READ_DISSIMILAR_CORDLESS_SCANNERS,
            DSL_NO_SCANNER_PAIRED,

            /// <summary>
            /// DSL single cordless mode, upload cordless configuration to multiple cordless scanners 
            /// </summary>
            DSL_SIMILAR_CORDLESS_WARNING,

            /// <summary>
            /// DSL single mode, wrong base selected
            /// </summary>
            DSL_WRONG_COMPONENT_SELECTED,

            /// <summary>
            /// DSL single cordless mode, open base configuration
            /// </summary>
            DSL_OPENCONFIG_NO_SCANNER_PAIRED,

            /// <summary>
            /// DSL_REGISTRY_CLEANUP
            /// </summary>
            DSL_REGISTRY_CLEANUP,

            /// <summary>
            /// LS2208 Dialog
            /// </summary>
            LS2208_SELECT_SCANNER_TYPE,

            /// <summary>
            /// Plugin info message dialog
            /// </summary>
            PLUGIN_INFO,

            /// <summary>
            /// Scantone error warning
            /// </summary>
            SCANTONE_ERROR,
            SET_SCANTONE_WARNING,

            /// <summary>
            /// Leave prefix suffix yes/no confirmation message
            /// </summary>
            MODIFY_DATA_LEAVE_PREFIX_SUFFIX,

            /// <summary>
            /// Stat definition help message dialog
            /// </summary>
            STAT_DEFINITIONS,
            STAT_ALL_DEFINITIONS,

            /// <summary>
            /// Preferred Symbologies Info Dialog
            /// </summary>
            PREFSYMB_INFO_DIALOG,

            /// <summary>
            /// Multiple Code Type Info Dialog
            /// </summary>
            MULTICODE_CRITERIA_DIALOG,

            /// <summary>
            /// MDF Info Dialog
            /// </summary>
            MDF_INFO_DIALOG,

            /// <summary>
            /// MDF No more rule limit exceeded dialog
            /// </summary>
            MDF_RULE_COUNT_EXCEEDED,

            /// <summary>
            /// MDF Memory Usage Dialog
            /// </summary>
            MDF_MEMORY_USAGE,

            /// <summary>
            /// MDF Version Dialog
            /// </summary>
            MDF_VERSION_DIALOG,

            /// <summary>
            /// MDF help Dialog
            /// </summary>
            MDF_HELP_DIALOG,

            /// <summary>
            /// MDF ADV Dialog
            /// </summary>
            MDF_ADV_DIALOG,

            /// <summary>
            /// MDF ADV help Dialog
            /// </summary>
            MDF_ADV_HELP,

            /// <summary>
            /// MDF_ADV Not Supported Dialog
            /// </summary>
            MDF_ADV_NOT_SUPPORTED,

            /// <summary>
            /// Pattern Match Output Help
            /// </summary>
            MDF_PATTERN_MATCH_OUTPUT_HELP,

            /// <summary>
            /// MDf: Pattern Match help
            /// </summary>
            MDF_PATTERN_MATCH_HELP,

            /// <summary>
            /// MDF delete group confirmation message
            /// </summary>
            MDF_DELETE_GROUP,

            /// <summary>
            /// MDF Enable this as changing codetype from UDI to MDF
            /// </summary>
            MDF_ENABLE_MDF_PROGRAMMING,

            /// <summary>
            /// Selected options not supported for barcode print
            /// </summary>
            NOT_SUPPORT_FOR_BARCODE_PRINT,
            DISCONTINUED_PLUGIN_ERROR,
            CONFIG_OUTDATED_ERROR,
            CONFIG_INCOMPATIBLE_WITH_APP_VERSION,
            PLUGIN_INCOMPATIBLE_WITH_APP_VERSION,
            CABLE_LIMITATION_ERROR,

            /// <summary>
            /// SEARCH_BAR_INFO
            /// </summary>
            SEARCH_BAR_INFO,
            STAT_SLOWEST_DECODE_HELP,

            STAT_NO_DECODES_AVAILABLE,

            DIRECT_BT_PAIRING_BARCODE,

            WARNING_123SCAN_DISABLED,

            /// <summary>
            /// Confirm switching from MDF codetype to UDI codetype
            /// </summary>
            MDF_SWITCHING_TO_UDI,

            /// <summary>
            /// Confirm switching from UDI codetype to MDF codetype
            /// </summary>

            UDI_SWITCHING_TO_MDF,

            /// <summary>
            /// UDI
            /// </summary>
            UDI_INFO_DIALOG,

            /// <summary>
            /// exceeding ai count
            /// </summary>
            MDF_AI_COUNT_EXCEEDED,

            /// <summary>
            /// memory usage dialog
            /// </summary>
            UDI_MEMORY_USAGE,

            UDI_VERSION_DIALOG,

            UDI_HELP_DIALOG,

            UDI_OTHER_SETTINGS,

            /// <summary>
            /// To enable udi
            /// </summary>
            UDI_ENABLE_UDI_PARSING,


        }

        /// <summary>
        /// Defines the start, end, cancel, and progress firmware download state.
        /// </summary>
        /// <seealso cref="MainWindow">MainWindow</seealso>
        public enum WebDownloadStates
        {
            /// <summary>
            /// Start of the firmware download process.
            /// </summary>
            START,

            /// <summary>
            /// End of the firmware download process.
            /// </summary>
            END,

            /// <summary>
            /// Cancellation of the firmware download process.
            /// </summary>
            CANCEL,

            /// <summary>
            /// Progress state of the firmware download.
            /// </summary>
            PROGRESS,
            ERROR
        }

        /// <summary>
        /// Defines the install start, install end, cancel, and progress state of a anny type of installation.
        /// </summary>
        /// <seealso cref="MainWindow">MainWindow</seealso>
        public enum InstallStates
        {
            /// <summary>
            /// Start of the installation process.
            /// </summary>
            START,

            /// <summary>
            /// End of the installation process.
            /// </summary>
            END,

            /// <summary>
            /// Cancellation of the installation process.
            /// </summary>
            CANCEL,

            /// <summary>
            /// Progress state of the installation process.
            /// </summary>
            PROGRESS,
            ERROR
        }

        #endregion

        #region NG Engine Plugin Enumerations and Classes

        /// <summary>
        /// This enumeration stores the different LS2208 engine plugins.  Tahoe and Arcadia.
        /// </summary>
        public enum LS2208ScannerTypes
        {
            /// <summary>
            /// Tahoe Model with no motor.
            /// </summary>
            TAHOE,

            /// <summary>
            /// Arcadia Model with motor
            /// </summary>
            ARCADIA
        }

        /// <summary>
        /// This enumeration stores the different possible capabilties a engine plugin can have. This is not restricted
        /// to just engine plugins, but also to XML type files and barcode generation, so this enumeration can be used
        /// for mutiple reasons.
        /// </summary>
        /// <seealso cref="ScannerCapability">ScannerCapability</seealso>
        /// <seealso cref="NGScannerDefinition">NGScannerDefinition</seealso>
        public enum NGScannerCapabilities
        {
            /// <summary>
            /// Barcode Printing Capability. Not currently used.
            /// </summary>
            UNKNOWN,

            /// <summary>
            /// This engine plugin supports full a configuration experience including programming and configuring the scanner.
            /// </summary>
            CAP_PROGRAMMING,

            /// <summary>
            /// This engine plugin supports a functional firmware download experience including barcode printing and scanner
            /// recovery.
            /// </summary>
            EFIRMWARE_DOWNLOAD,

            /// <summary>
            /// This engine plugin supports programming a cable setting bar code.
            /// </summary>
            ECABLE_SETTING,

            /// <summary>
            /// This imaging engine plugin supports programming of imaging parameters.
            /// </summary>
            CAP_IMAGERING,

            /// <summary>
            /// This decoder engine plugin supports changing optinal decoding parameters.
            /// </summary>
            CAP_BARCODE_DECODING,

            /// <summary>
            /// This engine plugin supports changing of advanced data formatting (ADF) parameters.
            /// </summary>
            CAP_FORMATING,

            CAP_STATISTICS,

            /// <summary>
            /// This engine plugin supports additional trigger parameters.
            /// </summary>
            CAP_TRIGGERS
        }

        /// <summary>
        /// This engine plugin enumeration stores all the different group sections of scanner parameters.
        /// </summary>
        public enum NGScannerParaGroupSections
        {
            MANDATORY,
            OPTIIONAL,
            HIDDEN
        }

        /// <summary>
        /// This enumeration stores the different scanner parameter types vs. grouping. 
        /// </summary>
        /// <seealso cref="NGScannerParaGroup">NGScannerParaGroup</seealso>
        public enum NGScannerParaTypes
        {
            //Types do contain in the "XML_ValueToEnumstring.xml" *** DO NOT CHANGE ***
            CABLE,
            BARCODE,
            ADF,
            DL,
            IMAGE,
            DYNAMIC,
            GENERAL,
            PRINTOPTIONS,
            MDF,
            SEARCHOPTION,
            UDI
        }

        /// <summary>
        /// This engine plugin enumeration stores the general group report item resulting from the combination of a scanner
        /// general grouping meta data, and the scanner definition file.
        /// </summary>
        /// <seealso cref="GroupMetaData">GroupMetaData</seealso>
        /// <seealso cref="DeviceDefinition">DeviceDefinition</seealso>
        /// <seealso cref="GroupReportItem">GroupReportItem</seealso>
        public enum NGParaPermission
        {
            /// <summary>
            /// Should never happen, but a default value to combat no defined permissions in a engine plugin
            /// in either the metadata or devicedefinition files.
            /// </summary>
            UNKNOWN,

            /// <summary>
            /// This value can combine either true or false permissions in the metadata deviceDefinition for the
            /// parameter when a read only value already exists.
            ///
            /// For example:
            /// if metadata == false and definition == false = false (read only)
            /// if metadata == false and definition == true  = false (read only)
            /// if metadata == true  and definition == false = false (read only)
            /// if metadata == true  and definition == true  = true  (read &amp; write)
            /// </summary>
            READ_ONLY,

            /// <summary>
            /// This value denotes full read/write permissions for the scanner engine plugin paramter.
            /// This value can follow the token {RW}.
            /// </summary>
            READ_WRITE
        }

        /// <summary>
        /// This enumeration stores the different UI types a device definition file can have.  These types of UI's
        /// have no corresponding UI in the RSM API.
        /// </summary>
        /// <seealso cref="DeviceDefinition">DeviceDefinition</seealso>
        /// <seealso cref="ImageSettingParameter">ImageSettingParameter</seealso>
        public enum NGParaUIType
        {
            /// <summary>
            /// Represents a text input box for a scanner parameter. This value can follow the token {T0,0}
            /// </summary>	
            TEXT,

            /// <summary>
            /// Represents a checkmark box for a scanner parameter. This value can follow the token {TF}.
            /// </summary>
            TICK,

            /// <summary>
            /// Represents a combo box for a scanner parameter. This value can follow the token {INDEXED}.
            /// </summary>
            COMBO,

            /// <summary>
            /// Represents a radio select button for a scanner parameter. This value can follow the token {CYCLICAL}.
            /// </summary>
            RADIO,

            /// <summary>
            /// Represents a radio select list for a scanner parameter.
            /// </summary>
            RADIOLIST,

            /// <summary>
            /// Represents a range of text input values in a scanner parameter. This value can follow the token {TMIN,MAX}.
            /// </summary>
            RANGE,

            /// <summary>
            /// Represents ranges of complex text input values in a scanner parameter.
            /// </summary>
            LIST,

            /// <summary>
            /// Represents a code length value between 0 - 5.  This value can follow the token {L} and {l} for X codes.
            /// </summary>
            LENGTH1,

            /// <summary>
            /// Represents a code length value of 1 - 11.  This value can follow the token {LL} for X codes.
            /// </summary>
            LENGTH2,

            /// <summary>
            /// This value represents a list item not a parameter item.  From within the xml definition
            /// this is meant to be used as the UI type for the ListHolder.  It specifies the list items row
            /// separator.  This value can follow the token {S0,9,c}. 
            /// </summary>
            SEPERATOR,

            /// <summary>
            /// This value denotes a undefined parameter type grouping.
            /// </summary>
            DEFAULT = 99
        }

        /// <summary>
        /// This enumeration is for internal use only and stores all differents values for the backend parameter types.
        /// These types are OPTIONAL.
        ///
        /// This enumeration is used in the ScannerParameter class.
        /// </summary>
        public enum NGParaDataType
        {
            /// <summary>
            /// This is a {U} type token 
            /// </summary>
            U,

            /// <summary>
            /// This is a {B,0,1} type token
            /// </summary>
            B,

            /// <summary>
            /// This is a {C,aE0FFFFF} type token
            /// </summary>
            C,

            /// <summary>
            /// This is a {F} type token
            /// </summary>
            F,

            /// <summary>
            /// This is a {W,0,1} type token
            /// </summary>
            W,

            /// <summary>
            /// This is a {I,0} type token
            /// </summary>
            I,

            /// <summary>
            /// This is a {D,0} type token
            /// </summary>
            D,

            /// <summary>
            /// This is a {S,0x0602,\s,c} type token
            /// </summary>
            S,

            /// <summary>
            /// This following value isn't a valid token, so the parameter shouldn't exist in any 
            /// device definition
            /// </summary>
            A
        }

        /// <summary>
        /// This enumeration defines the different supported values for image format.  This is used by the image settings
        /// specific to the LS2208 engine plugin.
        /// </summary>
        /// <seealso cref="ImageSettingParameter">ImageSettingParameter</seealso>
        public enum ImageTypes
        {
            BMP = 3,
            TIFF = 4,
            JPG = 1
        }

        /// <summary>
        /// This enumerator defines the layer of an icon image on the top of a scanner.  There need to
        /// be enough bottom layer icons so that they are always at the bottom of a stack of icons.
        /// 0 is eqauivalent to bottom layer and 4 is equal to top layer.
        /// 
        /// This enumeration is used in the class DeviceImageReference.
        /// <seealso cref="DeviceImageReference">DeviceImageReference</seealso>
        /// </summary>
        public enum NGImageType
        {
            SCANNER = 0,
            PARAMETER = 1,
            GROUP = 2,
            BARCODE = 3,
            SCALE = 4
        }

        /// <summary>
        /// Kinds of items shown in an engine plugin definition.
        /// </summary>
        public enum NGItemTypes
        {
            PARAMETER,
            GROUP,
            ADF,
            PARAGRAPH,
            HEADER
        }

        /// <summary>
        /// Release kinds of an engine plugin.
        /// </summary>
        public enum NGPluginTypes
        {
            CUSTOM,
            STANDARD,
            UNKNOWN,
            BETA,
            X_CUSTOM_BETA,
            NONE
        }

        /// <summary>
        /// Authentication method of an engine plugin XML file.
        /// </summary>
        public enum NGXmlAuthentication
        {
            UNKNOWN,
            NO_AUTHENTICATION,
            INLINE_HASH,
            EXTERNAL_HASH
        }

        /// <summary>
        /// Kinds of engine plugin XML files.
        /// </summary>
        public enum NGXmlFileType
        {
            UNKNOWN,
            SCANNER_METADATA,
            SCANNER_DEF,
            BARCODE_DEF,
            SCANNER_CONFIG,
            ADF_SPEC,
            SYNAPSE_SPEC,
            APP_CONFIG,
            OTHER = 99
        }

        /// <summary>
        /// Metadata fields of an engine plugin.
        /// </summary>
        public enum MetadataType
        {
            Copyright,
            Description,
            Title,
            Version
        }

        #endregion

        #region Barcode Creation Enumerations

        /// <summary>
        /// 
        /// This enumeration defines the different NG plugin file types.  This enumeration will eventually replace
        /// the NGXmlFileType enumeration. 
        /// 
        /// The values from this enumeration are the same as the extension string from the NGSolutionGlobals.Global.GetExtension
        /// function.
        /// 
        /// 
        /// <seealso cref="NGXmlFileType">NGXmlFileType</seealso> (Deprecated Enum)
        /// </summary>
        public enum FileTypes
        {
            /// <summary>
            /// Config XML file type 
            /// </summary>
            CONFIG,

            /// <summary>
            /// ADF XML file type
            /// </summary>
            ADF_LIBRARY,

            /// <summary>
            /// ADF XML file type
            /// </summary>
            ADF,

            /// <summary>
            /// Plugin Zip file type
            /// </summary>
            PLUGIN,

            /// <summary>
            /// Software Management Package
            /// </summary>
            SMS,

            /// <summary>
            /// Statistics file
            /// </summary>
            STATISTICS,

            /// <summary>
            /// StagingFlash Drive Configuration file
            /// </summary>
            STAGING_CONFIG,

            /// <summary>
            /// StaginFlash Drive Package file
            /// </summary>
            STAGING_PACKAGE,

            /// <summary>
            /// Unknown file types
            /// </summary>
            UNKNOWN

        }

        /// <summary>
        /// Categories of file input and output operations.
        /// </summary>
        public enum IOCategory
        {
            CONFIGURATION,
            PLUGIN,
            MODEL_LIST,
            RULE_IMPORT,
            RULE_EXPORT,
            RULE_LIBRARY,
            IMAGE,
            SMS,
            STAGING,
            STATISTICS
        }

        /// <summary>
        /// Results of file input and output operations.
        /// </summary>
        public enum IOReturnCodes
        {
            DEFAULT,
            INVALID_PATH,
            READ_ONLY,
            NO_DISK_SPACE,
            SUCCESSFUL,
            VALIDATION_ERROR,
            IN_USE,
            IMPORT_FAIL,
            ALREADY_EXIST,
            FILE_NOT_FOUND,
            EXPORT_FAIL,
            DISCONTINUED_PLUGIN,
            INCOMPATIBLE_CONFIG,
            INCOMPATIBLE_PLUGIN,
            INVALID_URL
        }

        public enum CodeListType
        {
            /// <summary>
            /// List of codes that can represent a prefix.
            /// </summary>
            PREFIX,

            /// <summary>
            /// List of codes that can represent suffix 1.
            /// </summary>
            SUFFIX1,

            /// <summary>
            /// List of codes that can represent suffix 2.
            /// </summary>
            SUFFIX2
        }

        /// <summary>
        /// This enumeration stores which defaults are encoded along with the programming barcodes.
        /// </summary>
        public enum BarcodeProgrammingDefaultTypes
        {
            /// <summary>
            /// only programming codes are encoded in the barcodes with no default setting being added.
            /// </summary>
            NO_DEFAULT,

            /// <summary>
            /// barcodes that print factory defaults are used in the encoding.
            /// </summary>
            PRINT_FACTORY_DEFAULTS,

            /// <summary>
            /// barcodes that print previous defaults are used in the encoding.
            /// </summary>
            PRINT_DEFAULTS
        }

        public static class ScanToneParameterOptions
        {
            public static string FILE_SIZE = "0";
            public static string FILE_FILTER = "1";
            public static string FILE_HEADER_REGEX = "2";
            public static string STATUS_PARAMETER = "3";
            public static string ERASE_PARAMETER = "4";
            public static string DEPENDENT_PARAMETER = "5";
            public static string DEPENDENT_PARAMETER_VALUE = "6";
            public static string SCANTONE_FORMAT_ERRORTEXT = "7";
            public static string[] ALL_VALUES = new string[] { "0", "1", "2", "3", "4", "5", "6", "7" };
        }

        /// <summary>
        /// To keep Preferred Symbol option in one place
        /// </summary>
        public enum PreferredSymbolActions
        {
            EDIT_CLICKED,
            CRITERIA_EDIT_CLICKED,
            PRIORITIME_HELP_CLICKED,
            PRIORITIME_VALUE_UPDATED,
            MULTICODE_OVERRIDE_HELP_CLICKED,
            MULTICODE_OVERRIDE_VALUE_SET,
            PS_SET_HELP_CLICKED,
            PS_SET_VALUE_SET,   //need when only one value will be set
            PS_BACKEND_UPDATE
        }

        public static class PreferredSymbolOptions
        {
            /// <summary>
            /// This option is to see wether this plugin includes this UI components or not (Maximum prioritisation time, Multicode Overriding ...)
            /// </summary>
            public static string MDF_OVERRIDE_CHECK = "0";
            public static string MDF_OVERRIDE_DESC = "1";
            public static string PS_CODETYPE = "2";
            public static string PS_CRITERIA = "3";

            /// <summary>
            /// To get data values from plugin
            /// </summary>
            public static string PS_PRIORITIZATION_TIME = "4";
            public static string PS_PRIORITIZATION_HELP = "5";
            public static string PS_PRIORITIZATION_MAXVAL = "6";
            public static string PS_PRIORITIZATION_DEFAULT = "7";
            public static string PS_PRIORITIZATION_INCREMENT = "8";
            public static string PS_CODETYPE_COUNT = "9";

            /// <summary>
            /// To set minimum value in UI
            /// </summary>
            public static string PS_PRIORITIZATION_MINVAL = "10";
        }

        public static class SlowestDecodeImageConfigFileOptions
        {
            public static string SLOWEST_DECODE_IMAGE_CODETYPE_COUNT = "0x30 0x8e";
        }

        public enum SlowestDecodeImageConfigFileAction
        {
            EDIT_CLICKED
        }
        #endregion

        /// <summary>
        /// Used for Find Scanners process.
        /// </summary>
        public enum ScannerContext
        {
            LOCAL_USB,
            LOCAL_RS232,
            NETWORK
        }

        /// <summary>
        /// Results of searching for a bluetooth scanner.
        /// </summary>
        public enum BTScannerSearch
        {
            NO_SCANNER_FOUND,
            UPDATE_FIRMWARE,
            FW_DOWNLOAD_NOT_SUPPORTED,
            NO_PLUGIN_AVAILABLE
        }

        public enum CheckForUpdatesReturnCodes
        {
            UNKNOWN,
            COMPLETE_SUCCESFULLY,
            ABORTED,
            ERROR_NETWORK_CONNECTION,
            ERROR_WEBSERVICE_DOWN,
            ERROR_DATABASE_DOWN,
            ERROR_DOWNLOAD_URL,
            ERROR_AUTHENTICATION_WEBSERVICE,
            ERROR_AUTHENTICATION_DOWNLOAD,
            ERROR_LOCAL_SPACE,
            ERROR_WEBSERVICE_COMPONENT,
            ERROR_UNKNOWN = 99
        }
        public enum CheckForUpdatesType
        {
            ALL_UPDATES,
            ALL_PLUGINS,
            PLUGIN_VERSION,
            FIRMWARE_PLUGIN,
            FIRMWARE_ONLY,
            APPLICATION_ONLY
        }

        /// <summary>
        /// Screens shown while checking for updates.
        /// </summary>
        public enum CheckForUpdatesScreenState
        {
            INTRO_SCREEN,
            STEP_ONE_START_SCREEN,
            STEP_ONE_SHOW_PROGRESS,
            STEP_ONE_RESULTS,
            STEP_ONE_NO_UPDATES,
            STEP_TWO_DOWNLOAD_SCREEN,
            STEP_TWO_DOWNLOADS_COMPLETE,
            STEP_THREE_INSTALL_SCREEN,
            STEP_THREE_INSTALL_COMPLETE,
            REQUIRE_RESTART_MESSAGE,
            RESTART_NOW_MESSAGE,
            CANCEL_CONFIRMATION_MESSAGE,
            NOT_ENOUGH_DISK_SPACE_ERROR,
            NO_NETWORK_ERROR,
            PLUGIN_NOT_FOUND,
            LOST_NETWORK_CONNECTION_ERROR
        }

        public enum WebUpdateCompleteReturnCodes
        {
            UNKNOWN,
            COMPLETE_SUCCESFULLY,
            ABORTED,
            ERROR_NETWORK_CONNECTION,
            ERROR_WEBSERVICE_DOWN,
            ERROR_DATABASE_DOWN,
            ERROR_DOWNLOAD_URL,
            ERROR_AUTHENTICATION_WEBSERVICE,
            ERROR_AUTHENTICATION_DOWNLOAD,
            ERROR_LOCAL_SPACE,
            ERROR_WEBSERVICE_COMPONENT,
            ERROR_UNKNOWN = 99
        }

        public enum WebUpdateFileTypes
        {
            NEW_PLUGIN,
            UPDATED_PLUGIN,
            LANGUAGE_PACK,
            APPLICATION_UPDATE,
            ALL_PLUGIN,
            ALL_UPDATE
        }

        /// <summary>
        /// Stages of an update run.
        /// </summary>
        public enum WebUpdateStages
        {
            IDLE,
            INIT,
            CONNECTING_WEBSERVICE,
            QUERY_WEBSERVICE,
            QUERY_LOCAL_REPOSITORY,
            CONNECTING_FILESERVER,
            DOWNLOAD,
            INSTALL,
            COMPLETE,
            ERROR = 99
        }

        public enum SpecialCharacterViewMode
        {
            DISPLAY_RAW_DATA,
            HIGHLIGHT_SPECIAL_CHARACTER,
            REPLACE_SPECIAL_CHARACTERS
        }

        /// <summary>
        /// This enumeration defines the different communication methods between the computer and the scanner.
        /// </summary>
        public enum ScannerCommunicationMode
        {
            /// <summary>
            /// Local USB HID
            /// </summary>
            DATA_USB_HID,

            /// <summary>
            /// For future use - Local USB OPOS
            /// </summary>
            DATA_USB_OPOS,

            /// <summary>
            /// Local USB SNAPI
            /// </summary>
            DATA_USB_SNAPI,

            /// <summary>
            /// For future use.  USB SNPAI for image
            /// </summary>
            IMAGE_USB_SNAPI,
            DATA_USBOPOS
        }

        /// <summary>
        /// This enumeration defines the different engine plugin data type values.
        /// </summary>
        public enum StatDataTypes
        {
            ENUM,
            WARNING,
            WARNING_INVERTED,
            COUNTER,
            COUNTER_EX,
            TIMER,
            TEXT,
            BYTE_ARRAY,
            DWORD_ARRAY,
            DATE,
            TIMER_MIN,
            TEMPERATURE
        }

        public enum StatDefinitionTypes
        {
            BATT_STATS,
            TIME_AND_USAGE_STATS,
            LAST_SCANNED_BARCODE_STATS,
            COMM_DIAGNOSTICS_STATS,
            BAR_CODE_TIME_AND_COUNT
        }

        public enum StatHGActions
        {
            PRINT, SAVE, SHOW, HELP
        }

        /// <summary>
        /// Retrieval state of the slowest decode image.
        /// </summary>
        public enum StatSlowestDecodeImageStates
        {
            NoImage,
            PendingImage,
            ImageRetrived,
            ImageRetrievedFromFile
        }

        public enum ScannerObjectStates
        {
            NORMAL,
            FILE_NOT_FOUND,
            VALIDATION_ERROR,
            PLUG_IN_NOT_FOUND,
            CONFIG_READ_ERROR,
            CONFIG_READ_WITH_ERRORS,
            CONFIG_READ_WITH_ADF_ERROR,
            CONFIG_READ_WITH_FLEXISCRIPT_ERROR,
            CONFIG_READ_WITH_SYNAPSE_ERROR,
            CONFIG_READ_WITH_ADF_SYNAPSE_ERROR,
            CONFIG_OUTDATED,
            CONFIG_INCOMPATIBLE_WITH_APP_VERSION,
            UNKNOWN
        }
        public enum DSLScannerJobErrorTypes
        {
            CONFIG_LOAD_NOT_A_CONFIG_FILE_ERROR,
            CONFIG_LOAD_FILE_NOT_FOUND_ERROR,
            CONFIG_LOAD_INCOMPATIBLE_SCANNERS_SELECTED_ERROR,
            CONFIG_LOAD_MDF_LOAD_ERROR,
            CONFIG_LOAD_BT_SCANNER_SELECTED_MULTI_PAIRED_IDENTICAL_CONFIRMATION,
            CONFIG_LOAD_BT_SCANNER_SELECTED_MULTI_PAIRED_DIFFERENT_ERROR,
            CONFIG_LOAD_BT_CRADLE_SELECTED_NO_PAIRED_SCANNER_ERROR,
            CONFIG_LOAD_BT_CRADLE_SELECTED_MULTI_PAIRED_DIFFERENT_ERROR,
            CONFIG_READ_BT_CRADLE_SELECTED_MULTI_PAIRED_ERROR,
            CONFIG_READ_BT_CRADLE_SELECTED_NO_PAIRED_SCANNER_ERROR,
            CONFIG_READ_BT_SCANNER_SELECTED_MULTI_PAIRED_DIFFERENT_ERROR,
            CONFIG_READ_BT_CRADLE_SELECTED_MULTI_PAIRED_DIFFERENT_ERROR,
            CONFIG_READ_ERROR,
            CONFIG_READ_NO_PLUG_IN,
            CONFIG_READ_NO_PLUG_IN_BUT_LATEST_EXISTS,
            FW_DOWNLOAD_BT_SCANNER_SELECTED_ERROR,
            FW_DOWNLOAD_BT_MULTIPOINT_SELECTED_ERROR,
            FW_DOWNLOAD_BT_NO_PAIRED_SCANNER_ERROR,
            FW_DOWNLOAD_NO_PLUG_IN_FOUND_ERROR,
            FW_DOWNLOAD_INCOMPATIBLE_SCANNERS_SELECTED_ERROR,
            FW_DOWNLOAD_NOT_SUPPORTED_ERROR,
            SCANNER_IS_BUSY,
            UNKNOWN_ERROR,
            NOTHING_TO_DO,
            DSL_EXCLUSIVITY_WARNING,
            CONFIG_OUTDATED,
            CONFIG_INCOMPATIBLE_WITH_APP_VERSION,
            NO_ERROR
        }

        /// <summary>
        /// This enumeration defines the different connection probabilities a engine plugin can be connected to computer with. 
        /// </summary>
        public enum ScannerFeatures
        {
            SNAPI_ALL,
            SNAPI_FW_BULK,
            SNAPI_CONFIG,
            SNAPI_FW_HID
        }

        public enum ScannerPluginStatuses
        {
            NORMAL,
            BLUETOOTH_CRADLE_NOT_FOUND
        }

        public enum ScannerActivities
        {
            SCANNER_UPDATE_FIRMWARE,
            SCANNER_LOADING_CONFIG,
            SCANNER_UNAVAILABLE,
            SCANNER_REBOOTING,
            SCANNER_RESET_TO_DEFAULT,
            SCANNER_NEUTRAL,
            SCANNER_UPDATE_COMPLETE,
            SCANNER_UPLOAD_COMPLETE,
            SCANNER_DISCONNECTED,
            SCANNER_AVAILABLE,
            SCANNER_UPLOAD_ERROR,
            SCANNER_FMUPDATE_CANCELED,
            SCANNER_FMUPDATE_CALCELLING,
            SCANNER_FIRMWARE_RETRY
        }

        public enum RSMScannerStates
        {
            DISCOVER,
            COMPLETE,
            NORMAL,
            NORMAL_FLASH,
            NORMAL_FLASH_BEEP,
            FAST_FLASH,
            ERROR,
            ERROR_FLASH,
            ERROR_FLASH_BEEP,
            BUSY,
            NORMAL_BEEP,
            DIRECT_BT_UNPAIR
        }

        /// <summary>
        /// This is the report type for DataView
        /// </summary>
        public enum DataViewReportTypes
        {
            IMAGE,
            DATA,
            IMAGE_DATA
        }

        /// <summary>
        /// Views of the Data View.
        /// </summary>
        public enum DataViewState
        {
            SCANNER_LIST,
            VIEW_TEXT,
            VIEW_IMAGE,
            VIEW_IMAGE_SETTINGS,
            SCANNER_MODE
        }

        public enum MenuActions
        {
            NONE,
            NEWCONFIGURATION,
            OPENCONFIGURATION,
            QUITAPPLICATION,
            DEBUGCONSOLE,
            UPDATE123SCAN,
            PREFERENCES,
            DISCO_SCANNER_LOCAL,
            LOADCONFIGURATION,
            UPDATEFIRMWARE,
            VIEWLOCALSCANNERS
        }

        public enum ConfigDialogAction
        {
            SAVE,
            SAVE_AND_ADD,
            UPDATE,
            UPDATE_AND_ADD,
            CANCEL,
            RESET,
            CLOSE
        }

        public enum ConfigWizardMode
        {
            WIZARD_ON,
            WIZARD_OFF
        }

        public enum EConfigurationProtocols
        {
            // This is a list of the posible configuration protocols
            USB_IBM_OPOS,
            USB_SNAPI,
            RS232_SSI,
            RS232_SPCI,
            GENERIC
        }

        public enum FindScannerAction
        {
            FIND_SCANNER_CANCEL,
            FIND_SCANNER_CONFIGURATION_SINGLE,
            FIND_SCANNER_FIRMWARE_SINGLE,
            FIND_SCANNER_CONFIGURATION_MULTI,
            FIND_SCANNER_FIRMWARE_MULTI,
            FIND_SCANNER_UPLOAD_CONFIGURATION,
            FIND_SCANNER_UPDATE_FIRMWARE,
            FIND_SCANNER_DSL_UPDATE_FIRMWARE,
            FIND_SCANNER_TROUBLESHOOTER,

            /// <summary>
            /// Cancel from FindScannerRS232 and go to DSL
            /// </summary>
            FIND_SCANNER_CANCEL_AND_GO_TO_DSL,
            FIND_SCANNER_PRINT_USB_BARCODE,
            FIND_SCANNER_PRINT_URS232_BARCODE
        }

        /// <summary>
        /// This enumeration stores the connection mode for the scanner when attempting to upgrade or get a plugin.
        /// </summary>
        public enum FindScannerMode
        {
            /// <summary>
            /// Find Scanner mode should connect at fast speeds if possible.
            /// </summary>
            CONFIGURATION,

            /// <summary>
            /// Find Scanner mode should ONLY connect at low speeds.
            /// </summary>
            FIRMWARE,

            /// <summary>
            /// Find Scanner mode should attempt to connect at fast speed, but will connect at low speed if fast speed 
            /// is unavailable.
            /// </summary>
            NEUTRAL
        }

        public enum PluginStates
        {
            EXACT_MATCH,
            OLDER_PLUGIN,
            NEWER_PLUGIN,
            NOT_FOUND,
            NOT_SUPPORTED,
            DISCONTINUED,
            ERROR
        }
        public enum DriverStates
        {
            UNSUPPORTED_OLD,
            UNSUPPORTED_NEW,
            SUPPORTED,
            NOT_FOUND
        }

        /// <summary>
        /// Result of comparing two firmware versions.
        /// </summary>
        public enum FirmwareCompareReturnCodes
        {
            EQUAL,
            OLDER,
            NEWER,
            DIFFERENT
        }

        /// <summary>
        /// How firmware can be downloaded to a scanner.
        /// </summary>
        public enum FirmwareDownloadCapabilities
        {
            NONE,
            AUTO,
            NO_FIRMWARE,
            DRIVER_NOT_SUPPORTED,
            SAFE_DOWNLOAD,
            UNSAFE_DOWNLOAD
        }

        public enum CompatiblePluginVersionStates
        {
            NOT_FOUND,
            NEW_COMPATIBLE,
            NEW_INCOMPATIBLE,
            OLD_COMPATIBLE,
            OLD_INCOMPATIBLE,
            INCOMPATIBLE,
            SAME
        }

        public enum ConfigurationTypes
        {
            DEFAULT,
            CURRENT,
            CUSTOM
        }

        /// <summary>
        /// Compatibility of a configuration with a scanner.
        /// </summary>
        public enum ConfigurationCompatibilities
        {
            FULLY_COMPATIBLE,
            PARTIAL_COMPATIBLE,
            INCOMPATIBLE
        }


        public enum FieldAction
        {
            None,
            Add,
            Remove,
            Move
        }

        public enum SetDefaultsTypes
        {
            CustomDefaults,
            FactoryDefaults,
            WriteCustomDefaults
        }

        public enum HistoryLastAction
        {
            UNDO,
            REDO,
            ENTRY
        }

        public enum ScaleActivities
        {
            SCALE_AVAILABLE,
            SCALE_UNAVAILABLE
        }

        public enum PrintingBarcodeType
        {
            CODETYPE_BARCODE = 1,
            ACTION_BARCODE = 2
        }

        /// <summary>
        /// Defines the storage of the SFD file (PC or flash drive)
        /// </summary>
        public enum StagingStorageType
        {
            /// <summary>
            /// File stored at local storage path
            /// </summary>
            PC,

            /// <summary>
            /// File stored at removable flash drive
            /// </summary>
            FLASHDRIVE
        }

        public enum SFDRuleStates
        {
            COMPLETE,
            INCOMPLETE
        }

        public enum SMSPackageStates
        {
            NORMAL,
            FILE_NOT_FOUND,
            VALIDATION_ERROR,
            VALIDATED,
            INCOMPATIBLE,
            PLUGIN_IMPORT_FAILED,
            DISCONTINUED_PLUGIN,
            INCOMPATIBLE_PLUGIN,
            UNKNOWN
        }

        /// <summary>
        /// Pairing state of a scanner.
        /// </summary>
        public enum ScannerPairedState
        {
            Normal,
            Cradle,
            CradleScanner,
            BluetoothScanner
        }

        public enum SMSRuleStates
        {
            COMPLETE,
            INCOMPLETE
        }

        /// <summary>
        /// This enumeration defines the different file types of an engine plugin.
        /// </summary>
        public enum ScannerPluginFileTypes
        {
            SCANNER_DEFINITION,
            DEFAULT_CONFIGURATION,
            RELEASE_NOTES,
            IMAGE,
            FIRMWARE,
            METADATA,
            SCANNER_PLUGIN,

        }

        /// <summary>
        /// This enumeration defines the different actions that can be performed in the trooulbeshooter window.
        /// </summary>
        public enum TroubleshooterActions
        {
            TROUBLESHOOTER_LOCAL,
            TROUBLESHOOTER_NETWORK,
            TROUBLESHOOTER_CLOSE,
            TROUBLESHOOTER_BACK,
            TROUBLESHOOTER_STARTOVER,
            TROUBLESHOOTER_USB,
            TROUBLESHOOTER_RS232,
            TROUBLESHOOTER_USB_PRINTBARCODE,
            TROUBLESHOOTER_USB_FINDSCANNERS,
            TROUBLESHOOTER_USB_RETRY,
            TROUBLESHOOTER_USB_VIEW_ALL_SCANNERS,
            TROUBLESHOOTER_RS232_PRINTBARCODE,
            TROUBLESHOOTER_RS232_FINDSCANNERS,
            TROUBLESHOOTER_LOAD_CONFIG_TO_ALL_SCANNERS
        }

        public enum ScanToneStates
        {
            SUCCESS,
            FILE_NOT_FOUND,
            FILE_TOO_LARGE,
            FILE_INCOMPATIBLE,
            UNKNOWN,
            ERROR,
            DEFAULT
        }

        public enum ReportTypes
        {
            BARCODE_REPORT,
            SUMMERY_REPORT,
            STAGING_REPORT,
            SCANNER_LIST_REPORT,
            DATA_VIEW_REPORT,
            SINGLE_BARCODE_REPORT_USB_COMM,
            SINGLE_BARCODE_REPORT_RS232_COMM,
            SINGLE_BARCODE_REPORT_BLUETOOTH_HOST,
            SINGLE_BARCODE_REPORT_BLUETOOTH_CRADLE,
            SINGLE_BARCODE_REPORT_BLUETOOTH_SPP_MASTER,
            SINGLE_BARCODE_REPORT_BLUETOOTH_SPP_SLAVE,
            SINGLE_BARCODE_REPORT_BLUETOOTH_HIDP_SLAVE,
            SINGLE_BARCODE_REPORT_FACTORY_DEFAULTS,
            SINGLE_BARCODE_REPORT_REBOOT,
            SAMPLE_BARCODE_REPORT,
            MODE_CHANGE_BARCODE_REPORT,
            MODE_CHANGE_BARCODE_REPORT_NONSNAPI,

            /// <summary>
            /// Report Option for driver's license parsing
            /// </summary>
            DL_PARSING_REPORT,
            UDI_PARSING_REPORT,
            SMS_REPORT,
            SMS_LOADING_INSTRUCTIONS_REPORT,
            SCANNER_LIST_REPORT_ONLINE,
            SCANNER_LIST_REPORT_OFFLINE,
            BIOPTIC_REPORT,
            BIOPTIC_STAGING_FLASHDRIVE_DEPLOYMENT_CHECKLIST,
            STATISTICS_REPORT,
            SINGLE_BARCODE_REPORT_TRIGGER_BARCODE,
            SINGLE_BARCODE_REPORT_TRIGGER_BARCODE_MDF
        }

        /// <summary>
        /// This enumeration is MET the issue here is that the what goes to the creator doesn't mirror
        /// what the type handling is in the creator.  We need a way to coordinate the actual numbers
        /// going to the creator as well as the text.
        /// </summary>
        public enum DLFieldTypes
        {
            DATA_FIELD,
            SEPERATOR_FIELD,
            PROGRAMMING_FIELD
        }

        #region UDI enums

        /// <summary>
        /// Categories of UDI output fields.
        /// </summary>
        public enum UDIFieldCategories
        {
            DATA_FIELD,
            SEPERATOR_FIELD,
            CUSTOMIZABLE_FIELD
        }

        /// <summary>
        /// Kinds of customizable UDI fields.
        /// </summary>
        public enum UDIFieldType
        {
            CUSTOM,
            DATE,
            GRAI,
            PAUSE
        }

        public enum UDIReturnCodes
        {
            SUCCESS = 0,
            UNKNOWN_ERROR = 1,
            IMPORT_TO_LIBRARY_FAIL = 2,
            PARSING_STANDARD_ALREADY_EXIST = 3,
            INCOMPATIBLE = 4,
            TOTAL_MEMORY_EXCEED = 5,
            APPLICAION_IDENTIFIER_LIMIT_EXCEEDED = 6
        }
        #endregion

        #region MDF enum
        /// <summary>
        /// These are the enums for global not-within pattern match for MDF
        /// </summary>
        public enum MDFGlobalNotWithinPatternMatch
        {
            IF_NO_MATCH_TRANSMIT = 0,
            DISCARD_BAR_CODE = 1
        }

        public enum MDFReturnCodes
        {
            SUCCESS = 0,
            UNKNOWN_ERROR = 1,
            IMPORT_TO_LIBRARY_FAIL = 2,
            RULE_NAME_ALREADY_EXIST = 3,
            INCOMPATIBLE = 4,

            /// <summary>
            /// Total System memory exceed
            /// </summary>
            TOTAL_MEMORY_EXCEED = 5,

            /// <summary>
            /// Rule Count limit exceeded
            /// </summary>
            RULES_LIMIT_EXCEEDED = 6
        }
        #endregion

        #region ADF enums

        public enum IncompatibleMDFInfo  //For passing back info on where the MDF might be incompatible
        {
            MATCHED_PLUGIN,
            SCANNER_MODEL,
            CONFIG_NAME,
            CONFIG_MDF_UI,
            CONFIG_MDF_ENGINE,
            CONFIG_MDF_CODE,
            REQUIRED_PLUGIN,
            SCANNER_FIRMWARE,
            CONFIG_FIRMWARE
        }


        /// <summary>
        /// This enumeration is for the in card advanced data format operators.  You can change the condition on an ADF
        /// rule's footer to EQUAL, NOT EQUAL, LESS THEN, MORE THEN, LESS THEN OR EQUAL, or MORE THEN OR EQUAL.
        ///
        /// This enum class type is similar to another class called SymbolLengthConditions, which stands for symbol length operators.
        /// </summary>
        public enum ADFLengthConditions
        {
            /// <summary>
            /// In card ADF rule's condition is EQUAL
            /// </summary>
            EQUAL,

            /// <summary>
            /// In card ADF rule's condition is LESS THEN
            /// </summary>
            LESS_THAN,

            /// <summary>
            /// In card ADF rule's condition is LESS THEN OR EQUAL
            /// </summary>
            LESS_THAN_OR_EQUAL,

            /// <summary>
            /// In card ADF rule's condition is MORE THEN
            /// </summary>
            MORE_THAN,

            /// <summary>
            /// In card ADF rule's condition is MORE THEN OR EQUAL
            /// </summary>
            MORE_THAN_OR_EQUAL,

            /// <summary>
            /// In card ADF rule's condition is NOT EQUAL
            /// </summary>
            NOT_EQUAL
        }

        public enum InCardRuleActions
        {
            ADD_TO_LIBRARY,
            REMOVE,
            CARD_ORDER_LEFT,
            CARD_ORDER_RIGHT
        }

        public enum ADFReturnCodes
        {
            ACTION_MEMORY_EXCEED = 0,
            CRITERIA_MEMORY_EXCEED = 1,
            TOTAL_MEMORY_EXCEED = 2,
            SUCCESS = 3,
            UNKNOWN_ERROR = 4,
            IMPORT_TO_LIBRARY_FAIL = 5,
            RULE_NAME_ALREADY_EXIST = 6,
            INCOMPATIBLE = 7         //Not used yet
        }

        /// <summary>
        /// This enumeration is for the in card advanced data formatting buffer type.  A CLICK button goes through the 
        /// following list, HEX_REPRESENT_FULL,  DIRECT_STRING_FULL, HEX_REPRESENT_WITHOUT_PREFIX, DIRECT_STRING_WITHOUT_PREFIX.
        /// </summary>
        public enum ADFBufferType
        {

            /// <summary>
            /// This state means that the ADF displays its data buffer as hex rep full, meaning that 0x41 is displayed as "0x41"
            /// </summary>
            HEX_REPRESENT_FULL = 1,

            /// <summary>
            /// This state means that the ADF displays its data buffer as direct string full, meaning that 0x41 is displayed as "A" and ""A""
            /// </summary>
            DIRECT_STRING_FULL = 2,

            /// <summary>
            /// This state means that the ADF displays its data buffer as hex rep without prefix, meaning that 0x41 is displayed as "41"
            /// </summary>
            HEX_REPRESENT_WITHOUT_PREFIX = 3,

            /// <summary>
            /// This state means that the ADF displays its data buffer as direct string without prefix, meaning that 0x41 is displayed as "A"
            /// </summary>
            DIRECT_STRING_WITHOUT_PREFIX = 4
        }

        #endregion

        #region Enumerations for General Tab and Load and Print Default Change

        /// <summary>
        /// Select the options on the Load and Print Default Change active card
        /// </summary>
        public enum SetLoadAndPrintAccess
        {
            BAR_CODE_PRINT_EMAIL_ENABLE,
            BAR_CODE_PRINT_DISABLE,
            BAR_CODE_PRINT_ENABLE_EMAIL_DISABLE
        }


        #endregion
    }
}
