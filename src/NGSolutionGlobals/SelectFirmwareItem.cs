/*
 * Holds one entry of a firmware choice list: a firmware name and its URI, a selection flag and an
 * optional plugin version. The default constructor leaves the name empty and the entry unselected.
 * The three-argument constructor sets the name, the selection and the URI, and PlugInVersion stays
 * null until it is assigned.
 */
namespace NGSolutionGlobals
{
    /// <summary>
    /// A selectable firmware entry.
    /// </summary>
    public class SelectFirmwareItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectFirmwareItem()
        {
            this._Firmware = "";
            this._IsSelected = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="firmwareName"></param>
        /// <param name="URI"></param>
        /// <param name="isSelected"></param>
        public SelectFirmwareItem(string firmwareName, string URI, bool isSelected)
        {
            // Values are stored as passed, null included; nothing checks the URI's form.
            this._Firmware = firmwareName;
            this._IsSelected = isSelected;
            this._FirmwareUri = URI;
        }

        private string _Firmware = string.Empty;

        /// <summary>
        /// Gets or sets the firmware name.
        /// </summary>
        public string Firmware
        {
            get
            {
                return this._Firmware;
            }

            set
            {
                this._Firmware = value;
            }
        }

        private bool _IsSelected;

        /// <summary>
        /// Gets or sets the is selected flag.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }

            set
            {
                this._IsSelected = value;
            }
        }

        private string _FirmwareUri = string.Empty;

        public string FirmwareUri
        {
            get
            {
                return this._FirmwareUri;
            }

            set
            {
                this._FirmwareUri = value;
            }
        }

        /// <summary>
        /// Neither constructor sets this; it stays null until the property is assigned.
        /// </summary>
        private ScannerPlugInVersion _PlugInVersion;

        public ScannerPlugInVersion PlugInVersion
        {
            get
            {
                return this._PlugInVersion;
            }

            set
            {
                this._PlugInVersion = value;
            }
        }
    }
}
