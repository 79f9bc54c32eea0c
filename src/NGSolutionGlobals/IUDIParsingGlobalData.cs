using System.Collections.ObjectModel;

namespace NGSolutionGlobals
{
    /// <summary>
    /// The global data of the UDI Parsing read by the UDI parameter catalog
    /// </summary>
    public interface IUDIParsingGlobalData
    {
        #region PROPERTIES
        UDIGlobalSettings GlobalSettings { get; }

        UDICommonFormats CommonFormats { get; }

        ObservableCollection<UDIStandard> UDIStandards { get; }

        bool IsDateFormattingSupported { get; }
        #endregion PROPERTIES
    }
}
