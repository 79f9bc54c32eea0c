using System.Collections.ObjectModel;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Contains the global data supported for the UDI Parsing
    /// </summary>
    public class UDIParsingGlobalData : IUDIParsingGlobalData
    {
        #region PUBLIC PROPERTIES
        public UDIVersion UDIVersionInfo { get; }
        public UDIGlobalSettings GlobalSettings { get; }

        public UDICommonFormats CommonFormats { get; }

        public bool IsDateFormattingSupported { get; }

        public bool IsDateSeperatorsSupported { get; }

        public bool IsGRAIFormattingSupported { get; }

        public bool IsMeasureFormattingSupported { get; }

        public bool IsCurrencyFormattingSupported { get; }
        public ObservableCollection<UDIStandard> UDIStandards { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIParsingGlobalData constructor
        /// </summary>
        /// <param name="versionInfo">UDI version information</param>
        /// <param name="globalSettings">Global UDI Settings</param>
        /// <param name="commonFormats">Common UDI formats</param>
        /// <param name="standards">List of the UDI Standards</param>
        /// <param name="graiFormattingSupported">Whether GRAI formatting is supported or not</param>
        /// <param name="measureFormattingSupported">Whether measure formatting is supported or not</param>
        /// <param name="currencyFormattingSupported">Whether currency formatting is supported or not</param>
        /// <param name="dateFormattingSupported">Whether date formatting is supported or not</param>
        /// <param name="dateSeperatorsSupported">Whether date seperator is supported or not</param>
        public UDIParsingGlobalData(UDIVersion versionInfo, UDIGlobalSettings globalSettings, UDICommonFormats commonFormats, ObservableCollection<UDIStandard> standards, bool dateFormattingSupported,
                                    bool dateSeperatorsSupported, bool graiFormattingSupported, bool measureFormattingSupported, bool currencyFormattingSupported)
        {
            UDIVersionInfo = versionInfo;
            GlobalSettings = globalSettings;
            CommonFormats = commonFormats;
            UDIStandards = standards;
            IsDateFormattingSupported = dateFormattingSupported;
            IsDateSeperatorsSupported = dateSeperatorsSupported;
            IsGRAIFormattingSupported = graiFormattingSupported;
            IsMeasureFormattingSupported = measureFormattingSupported;
            IsCurrencyFormattingSupported = currencyFormattingSupported;
        }
        #endregion CONSTRUCTOR
    }
}
