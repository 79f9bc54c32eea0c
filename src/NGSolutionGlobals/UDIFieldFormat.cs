/*
 * Holds the fixed text and default values for three UDI field-format settings: whether AI
 * parentheses are included, whether AI field numbers are included, and which decimal-point option
 * applies. Every value is passed to the constructor and exposed through get-only properties, so an
 * instance cannot change after it is built. The decimal-point setting pairs an integer default
 * with a list of selectable options.
 */
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    /// <summary>
    /// This class contains the setting details for the UDI Field Format for UDI Parsing
    /// </summary>
    public class UDIFieldFormat
    {
        #region PUBLIC PROPERTIES
        public string AIParenthesisContentHeading { get; } = string.Empty;
        public string AIParenthesisContentDescription { get; } = string.Empty;
        public string AIFieldNumberContentHeading { get; } = string.Empty;
        public string AIFieldNumberContentDescription { get; } = string.Empty;
        public string DecimalPointContentHeading { get; } = string.Empty;
        public string DecimalPointContentDescription { get; } = string.Empty;

        public bool AIParenthesisDefaultValue { get; }
        public bool AIFieldNumberDefaultValue { get; }
        /// <summary>
        /// UDIParsingParaCat.IsDefault compares ReplaceDecimalPointsValue with this value, and
        /// ResetUdiParsingParaCat restores it.
        /// </summary>
        public int DecimalPointDefaultValue { get; }

        /// <summary>
        /// The list is kept by reference. UDIParsingParaCat passes each entry through Clone() into
        /// its own ObservableCollection rather than binding to this list.
        /// </summary>
        public List<UDIOtherSettingsOption> DecimalPointContentOptions { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIFieldFormat Constructor
        /// </summary>
        public UDIFieldFormat(bool parenthesisDefValue, string parenthesisHeader, string parenthesisDesc,
                                bool fieldNumberDefValue, string fieldNumberHeader, string fieldNumberDesc, int decPointDefValue, string decPointHeader, string decPointDesc
                                , List<UDIOtherSettingsOption> decimalPtOptions)
        {
            AIParenthesisDefaultValue = parenthesisDefValue;
            AIParenthesisContentHeading = parenthesisHeader;
            AIParenthesisContentDescription = parenthesisDesc;
            AIFieldNumberDefaultValue = fieldNumberDefValue;
            AIFieldNumberContentHeading = fieldNumberHeader;
            AIFieldNumberContentDescription = fieldNumberDesc;
            DecimalPointDefaultValue = decPointDefValue;
            DecimalPointContentHeading = decPointHeader;
            DecimalPointContentDescription = decPointDesc;
            DecimalPointContentOptions = decimalPtOptions;
        }
        #endregion CONSTRUCTOR
    }
}
