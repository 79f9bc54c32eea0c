using System.Collections.Generic;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Class contains Discard Barcodes Details for UDI
    /// </summary>
    public class UDIDiscardBarcodes
    {
        #region PUBLIC PROPERTIES

        public string DiscardBarcodesContentHeading { get; } = string.Empty;
        public string DiscardBarcodesContentDescription { get; } = string.Empty;
        public int DiscardBarcodesDefaultValue { get; }
        public List<UDIOtherSettingsOption> DiscardBarcodesOptions { get; }

        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIDiscardBarcodes constructor
        /// </summary>
        /// <param name="discardBarcodesDefValue">Discard Barcodes Default Value</param>
        /// <param name="discardBarcodesHeader">Discard Barcodes Content Header</param>
        /// <param name="discardBarcodesDesc">Discard Barcodes Content Description </param>
        /// <param name="discardBCodesOptions">Discard Barcodes Options</param>
        public UDIDiscardBarcodes(int discardBarcodesDefValue, string discardBarcodesHeader, string discardBarcodesDesc, List<UDIOtherSettingsOption> discardBCodesOptions)
        {            
            DiscardBarcodesDefaultValue = discardBarcodesDefValue;
            DiscardBarcodesContentHeading = discardBarcodesHeader;
            DiscardBarcodesContentDescription = discardBarcodesDesc;
            DiscardBarcodesOptions = discardBCodesOptions;
        }
        #endregion CONSTRUCTOR
    }
}
