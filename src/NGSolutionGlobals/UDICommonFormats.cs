using System.Collections.ObjectModel;

namespace NGSolutionGlobals
{
    /// <summary>
    /// This class deals with the common formats like date, GRAI, FS, RS and Currency settings for UDI Parsing
    /// </summary>
    public class UDICommonFormats
    {
        #region Private Properties
        #endregion Private Properties

        #region Public Properties     
        #region Default
        public UDIParsingField DefaultDateFormat { get; }
        public UDIParsingField DefaultDateSeparatorFormat { get; }
        public UDIParsingField DefaultCurrenytFormat { get; }
        public UDIParsingField DefaultGRAIFormat { get; }
        public UDIParsingField DefaultGRAISeparatorFormat { get; }
        public UDIParsingField DefaultTimeFormat { get; }
        public UDIParsingField DefaultMeasureFormat { get; }
        #endregion Default

        public ObservableCollection<UDIParsingField> FieldSeperators { get; }

        public ObservableCollection<UDIParsingField> DateFormats { get; }

        public ObservableCollection<UDIParsingField> DateSeperators { get; }

        public ObservableCollection<UDIParsingField> GRAIFormats { get; }

        public ObservableCollection<UDIParsingField> GRAISeperators { get; }

        public ObservableCollection<UDIParsingField> MeasureFormats { get; }

        public ObservableCollection<UDIParsingField> CurrencyFormats { get; }
        #endregion Public Properties
        #region Constructor
        /// <summary>
        /// Constructor of the UDICommonFormats class
        /// </summary>
        /// <param name="fieldSeperators">List of the field Seperators</param>
        /// <param name="dateFormats">List of the Date Formats</param>
        /// <param name="dateSeperators">List of the Date Seperators</param>
        /// <param name="graiFormats">List of the GRAI Formats</param>
        /// <param name="graiSeperators">List of the GRAI Seperators</param>
        /// <param name="measureFormats">List of the measure formats</param>
        /// <param name="currencyFormats">List of the currency formats</param>
        /// <param name="defaultDateFormat">Default date format</param>
        /// <param name="defaultDateSeparatorFormat">Default date separator format</param>
        /// <param name="defaultGraiFormat">Default grai format</param>
        /// <param name="defaultGRAISeparatorFormat">Default grai separator format</param>
        /// <param name="defaultCurrenytFormat">Default currency format</param>
        /// <param name="defaultTimeFormat">Default time format</param>
        /// <param name="defaultMeasureFormat">Default measure format</param>
        public UDICommonFormats(ObservableCollection<UDIParsingField> fieldSeperators, ObservableCollection<UDIParsingField> dateFormats, ObservableCollection<UDIParsingField> dateSeperators, ObservableCollection<UDIParsingField> graiFormats,
                                ObservableCollection<UDIParsingField> graiSeperators, ObservableCollection<UDIParsingField> measureFormats, ObservableCollection<UDIParsingField> currencyFormats, UDIParsingField defaultDateFormat, UDIParsingField defaultDateSeparatorFormat,
                                UDIParsingField defaultGraiFormat, UDIParsingField defaultGRAISeparatorFormat, UDIParsingField defaultCurrenytFormat, UDIParsingField defaultTimeFormat, UDIParsingField defaultMeasureFormat)
        {
            FieldSeperators = fieldSeperators;
            DateFormats = dateFormats;
            DateSeperators = dateSeperators;
            GRAIFormats = graiFormats;
            GRAISeperators = graiSeperators;
            MeasureFormats = measureFormats;
            CurrencyFormats = currencyFormats;
            DefaultDateFormat = defaultDateFormat;
            DefaultDateSeparatorFormat = defaultDateSeparatorFormat;
            DefaultGRAIFormat = defaultGraiFormat;
            DefaultGRAISeparatorFormat = defaultGRAISeparatorFormat;
            DefaultCurrenytFormat = defaultCurrenytFormat;
            DefaultTimeFormat = defaultTimeFormat;
            DefaultMeasureFormat = defaultMeasureFormat;
        }
        #endregion Constructor
    }
}
