/*
 * Holds the heading, description and boolean default for the transmit-hyperlink setting, each set
 * once by the constructor and read-only afterwards.
 */
namespace NGSolutionGlobals
{
    /// <summary>
    /// UDIHyperLinkSettings
    /// </summary>
    public class UDIHyperLinkSettings
    {
        #region PUBLIC PROPERTIES

        /// <summary>
        /// The constructor always overwrites the empty-string initializer, so a null argument
        /// leaves this null.
        /// </summary>
        public string TransmitHyperlinkContentHeading { get; } = string.Empty;

        public string TransmitHyperlinkContentDescription { get; } = string.Empty;

        
        public bool TransmitHyperlinkDefaultValue { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR

        /// <summary>
        /// UDIHyperLinkSettings Constructor
        /// </summary>
        public UDIHyperLinkSettings(bool transmitHyperlinkDefValue, string transmitHyperlinkHeader, string transmitHyperlinkDesc)
        {
            TransmitHyperlinkDefaultValue = transmitHyperlinkDefValue;
            TransmitHyperlinkContentHeading = transmitHyperlinkHeader;
            TransmitHyperlinkContentDescription = transmitHyperlinkDesc;
        }

        #endregion CONSTRUCTOR
    }
}
