/*
 * Groups the five UDI setting groups (session timeout, prioritization time, field format,
 * hyperlink, discard barcodes) into one read-only container that is filled once by the
 * constructor.
 */
namespace NGSolutionGlobals
{
    /// <summary>
    /// This class encapsulates the global settings of the UDI parsing
    /// </summary>
    public class UDIGlobalSettings
    {
        #region PUBLIC PROPERTIES
        /// <summary>
        /// UDIParsingParaCat reads DefaultValue and IncrementRanges from here to seed the session
        /// timeout and step it.
        /// </summary>
        public UDISessionTimeout SessionTimeOut { get; }
        public UDIPrioritizationTime PrioritizationTime { get; }
        public UDIFieldFormat FieldFormat { get; }     
        public UDIHyperLinkSettings HyperLinkSetting { get; }
        public UDIDiscardBarcodes DiscardBarcodes { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIGlobalSettings Constructor
        /// </summary>
        public UDIGlobalSettings(UDISessionTimeout sessionTimeout, UDIPrioritizationTime prioritizationTime, UDIFieldFormat fieldFormat, 
            UDIHyperLinkSettings hyperLinkSetting, UDIDiscardBarcodes discardBarcodes)
        {
            SessionTimeOut = sessionTimeout;
            PrioritizationTime = prioritizationTime;
            FieldFormat = fieldFormat;
            HyperLinkSetting = hyperLinkSetting;
            DiscardBarcodes = discardBarcodes;
        }
        #endregion CONSTRUCTOR
    }
}
