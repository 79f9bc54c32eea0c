/*
 * Describes one scanner plugin package version: its identity (family, name, type, revision),
 * firmware strings, file paths, capabilities and display text. Several getters work out their
 * values on demand. Release notes are read once from the release-notes file and cached. The
 * firmware download capability comes from a scan of the programming capability tree and is cached.
 * The picture path is looked up through a shared image repository. Identity drives Equals,
 * CompareTo and the comparison operators, while Key builds a sortable string from type, revision
 * and firmware version. FirmwareNameStyleVersion selects how the firmware string is cut into a
 * version.
 */
namespace NGSolutionGlobals
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using NGVendor;
    using NGVendor.Ecosystem;

    /// <summary>
    /// This class represents a ScannerPlugInVersion
    /// </summary>
    public class ScannerPlugInVersion : IComparable
    {
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object containing a Dictionary of Scanner Capabilities
        /// </summary>
        private Dictionary<GlobalEnumerations.NGScannerCapabilities, CapabilityCategory> _Capabilities = new Dictionary<GlobalEnumerations.NGScannerCapabilities, CapabilityCategory>();

        /// <summary>
        /// Gets or sets Scanner Plugin Capabilities
        /// </summary>
        public Dictionary<GlobalEnumerations.NGScannerCapabilities, CapabilityCategory> Capabilities
        {
            get
            {
                return this._Capabilities;
            }

            set
            {
                this._Capabilities = value;
            }
        }

        /// <summary>
        /// Release notes for this version
        /// </summary>
        private string _ReleaseNotes = "empty";

        /// <summary>
        /// Release Date for the package
        /// </summary>
        private DateTime _ReleaseDate = DateTime.MinValue;

        /// <summary>
        /// Gets or Sets the ReleasDate of the package
        /// </summary>
        public DateTime ReleaseDate
        {
            get { return this._ReleaseDate; }
            set { this._ReleaseDate = value; }
        }

        /// <summary>
        /// Gets Release notes for this release
        /// </summary>
        public string ReleaseNotes
        {
            get
            {
                // "empty" marks notes not yet loaded. The first read replaces it with the file
                // contents, or with an empty string when there is no RELEASE_NOTES path or no such
                // file, so later reads return the cached text without touching the disk.
                if (this._ReleaseNotes == "empty")
                {
                    if (this._FilePaths.ContainsKey(GlobalEnumerations.ScannerPluginFileTypes.RELEASE_NOTES))
                    {
                        if (File.Exists(this._FilePaths[GlobalEnumerations.ScannerPluginFileTypes.RELEASE_NOTES]))
                        {
                            // Errors from File.ReadAllText are not caught here and reach the
                            // caller; the marker then stays, so the next read tries the file
                            // again.
                            this._ReleaseNotes = File.ReadAllText(
                                         this._FilePaths[GlobalEnumerations.ScannerPluginFileTypes.RELEASE_NOTES]);
                            return this._ReleaseNotes;
                        }
                    }

                    this._ReleaseNotes = string.Empty;
                    return this._ReleaseNotes;
                }

                return this._ReleaseNotes;
            }
        }

        /// <summary>
        /// Scanner connection status.
        /// </summary>
        private bool _IsConnected = false;

        /// <summary>
        /// Gets or sets Scanner Connection Status.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return this._IsConnected;
            }

            set
            {
                this._IsConnected = value;
            }
        }

        /// <summary>
        /// Compatible Plugin version state with the driver.
        /// </summary>
        private GlobalEnumerations.CompatiblePluginVersionStates _CompatiblePluginState = GlobalEnumerations.CompatiblePluginVersionStates.SAME;

        /// <summary>
        /// Gets the Compatible Plugin version state with the driver.
        /// </summary>
        public GlobalEnumerations.CompatiblePluginVersionStates CompatiblePluginState
        {
            get
            {
                return this._CompatiblePluginState;
            }

            set
            {
                this._CompatiblePluginState = value;
            }
        }

        /// <summary>
        /// Is Plugin Verson Latest flag
        /// </summary>
        private bool _IsLatest = false;

        /// <summary>
        /// Gets or sets the IsLatest flag
        /// </summary>
        public bool IsLatest
        {
            get
            {
                return this._IsLatest;
            }

            set
            {
                this._IsLatest = value;
            }
        }

        /// <summary>
        /// Gets the RSM Attribute Batching Size.
        /// </summary>
        public int RSMAttributeBatchSize
        {
            get
            {
                // Walks the CAP_PROGRAMMING protocols whose ID starts with XUA or BTR, takes the
                // first SCN-PARAM-PROG capability and parses its RSM-BATCH-SIZE attribute. The
                // result is 0 in several cases: no such path exists, the value is not an integer
                // (TryParse writes 0), or any exception occurs, such as KeyNotFoundException when
                // there is no CAP_PROGRAMMING entry.
                int batchSize = 0;
                try
                {
                    foreach (Protocol protocol in _Capabilities[GlobalEnumerations.NGScannerCapabilities.CAP_PROGRAMMING].Protocols)
                    {
                        if (protocol.ID.StartsWith("XUA") || protocol.ID.StartsWith("BTR"))
                        {
                            foreach (Capability capability in protocol.CapabilityList)
                            {
                                if (capability.ID == "SCN-PARAM-PROG")
                                {
                                    foreach (Attribute attribute in capability.Attributes)
                                    {
                                        if (attribute.ID == "RSM-BATCH-SIZE")
                                        {
                                            int.TryParse(attribute.Value, out batchSize);
                                            return batchSize;
                                        }
                                    }

                                    // The first matching capability ends the search even without
                                    // the attribute, so later protocols are not checked.
                                    return batchSize;
                                }
                            }
                        }
                    }
                    return batchSize;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Firmware compares this against 2.0; it is 0 by default, so the plain firmware string is
        /// used until it is set.
        /// </summary>
        private double _RSMVersion;

        /// <summary>
        /// Gets or sets the RSM version.
        /// </summary>
        public double RSMVersion
        {
            get { return this._RSMVersion; }
            set { this._RSMVersion = value; }
        }

        /// <summary>
        /// Gets the text to display in the release drop-down
        /// </summary>
        public string FirmwareDisplayName
        {
            get
            {
                // With IsAvailable, a revision of 7 shows as "007", followed by the release date
                // in yyyy.MM.dd form and the firmware in parentheses. Otherwise the
                // ReleaseXxxYyyyMmDd resource prefix replaces the revision and date, and the
                // closing parenthesis is appended here.
                if (this.IsAvailable == true)
                {
                    return Properties.NGSolutionGlobalsRes.Release + " " + this.Revision + " - "
                            + this.ReleaseDate.ToString("yyyy.MM.dd") + " (" + this.Firmware + ")";
                }

                return Properties.NGSolutionGlobalsRes.ReleaseXxxYyyyMmDd + this.Firmware + ")";
            }
        }

        private Version _FirmwareDownloadDriverVersion = new Version("2.0.0.1");

        /// <summary>
        /// Gets or sets the version of the firmware download driver.
        /// </summary>
        public Version FirmwareDownloadDriverVersion
        {
            get
            {
                return this._FirmwareDownloadDriverVersion;
            }

            set
            {
                this._FirmwareDownloadDriverVersion = value;
            }
        }

        private GlobalEnumerations.FirmwareDownloadCapabilities _FirmwareDownloadCapability;

        /// <summary>
        /// Gets the firmware download capability available from the scanner plugin
        /// </summary>
        public GlobalEnumerations.FirmwareDownloadCapabilities FirmwareDownloadCapability
        {
            get
            {
                // NONE means the value has not been worked out yet. The getter never returns NONE:
                // every path ends in NO_FIRMWARE, UNSAFE_DOWNLOAD, SAFE_DOWNLOAD or a non-NONE
                // value assigned earlier.
                if (this._FirmwareDownloadCapability == GlobalEnumerations.FirmwareDownloadCapabilities.NONE)
                {
                    // A null Capabilities dictionary gives NO_FIRMWARE without caching it, so the
                    // check runs again once Capabilities is assigned.
                    if (this.Capabilities == null)
                    {
                        return GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                    }

                    // Without a FIRMWARE file path the result is NO_FIRMWARE whatever the
                    // capabilities say, and this result is cached.
                    if (!this.FilePaths.ContainsKey(GlobalEnumerations.ScannerPluginFileTypes.FIRMWARE))
                    {
                        this._FirmwareDownloadCapability = GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                        return GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                    }

                    try
                    {
                        foreach (Protocol protocol in this.Capabilities[GlobalEnumerations.NGScannerCapabilities.CAP_PROGRAMMING].Protocols)
                        {
                            if (protocol.ID.StartsWith("XUA") || protocol.ID.StartsWith("BTR"))
                            {
                                foreach (Capability capability in protocol.CapabilityList)
                                {
                                    // SCN-FW-DWLD sets UNSAFE_DOWNLOAD but the loop goes on, so a
                                    // later SCN-FW-DWLD-SAFE in the same protocol raises it to
                                    // SAFE_DOWNLOAD and stops. If the safe capability comes first,
                                    // the break keeps a later plain one from lowering it.
                                    if (capability.ID == "SCN-FW-DWLD")
                                    {
                                        this._FirmwareDownloadCapability = GlobalEnumerations.FirmwareDownloadCapabilities.UNSAFE_DOWNLOAD;
                                    }

                                    if (capability.ID == "SCN-FW-DWLD-SAFE")
                                    {
                                        this._FirmwareDownloadCapability = GlobalEnumerations.FirmwareDownloadCapabilities.SAFE_DOWNLOAD;
                                        break;
                                    }
                                }

                                // Once a qualifying protocol has produced a result, the remaining
                                // protocols are skipped, so the first XUA or BTR protocol with
                                // either capability decides.
                                if (this._FirmwareDownloadCapability != GlobalEnumerations.FirmwareDownloadCapabilities.NONE)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure, including a missing CAP_PROGRAMMING entry, is cached as
                        // NO_FIRMWARE.
                        this._FirmwareDownloadCapability = GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                        return GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                    }
                }

                // A scan that found neither capability leaves NONE, which becomes NO_FIRMWARE
                // here.
                if (this._FirmwareDownloadCapability == GlobalEnumerations.FirmwareDownloadCapabilities.NONE)
                {
                    this._FirmwareDownloadCapability = GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE;
                }

                return this._FirmwareDownloadCapability;
            }

            // Assigning NONE clears the cached value so the next read scans again; any other value
            // is returned as it is.
            set
            {
                this._FirmwareDownloadCapability = value;
            }
        }

        public override string ToString()
        {
            return this.FullName;
        }

        public override bool Equals(Object obj)
        {
            // The runtime types must match exactly, so an instance of a derived type never equals
            // a base instance.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            ScannerPlugInVersion rspv = (ScannerPlugInVersion)obj;
            // Identity is family, name and revision, compared without regard to case, plus plugin
            // type. Firmware, build, files and all other fields are ignored. Revision is compared
            // through its padded string form.
            if (string.Compare(this.Name, rspv.Name, true) == 0
                && string.Compare(this.Family, rspv.Family, true) == 0
                && string.Compare(this.Revision, rspv.Revision, true) == 0
                && this.Type == rspv.Type)
            {
                return true;
            }

            return false;
        }

        private long _Size;
        /// <summary>
        /// Gets or sets the size of the package.
        /// </summary>
        public long Size
        {
            get { return this._Size; }
            set { this._Size = value; }
        }

        private string _Description = string.Empty;
        /// <summary>
        /// Gets or sets the description of the object.
        /// </summary>
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        private string _Family = String.Empty;
        /// <summary>
        /// Gets or sets the Vendor-ProductLine of the object.
        /// </summary>
        public string Family
        {
            get { return this._Family; }
            set { this._Family = value; }
        }

        private string _Name = string.Empty;
        /// <summary>
        /// Gets or sets the Product Name of the object.
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// Raised only by the Picture setter.
        /// </summary>
        public event EventHandler PictureChanged;

        /// <summary>
        /// Gets or sets the picture associated with the package.
        /// </summary>
        public string Picture
        {
            get
            {
                // The image key is PluginName when the package carries its own IMAGE file, and
                // Family otherwise, so packages of one family that have no image share a picture.
                string imageKey;
                if (this._FilePaths.ContainsKey(GlobalEnumerations.ScannerPluginFileTypes.IMAGE))
                    imageKey = this.PluginName;
                else
                    imageKey = this.Family;

                // LocalImageRepository is reached through the Images type, so every instance
                // shares this cache. The first lookup of a key calls Images.GetImage and stores
                // the result, and later reads with the same key reuse it.
                if (NGSolutionGlobals.Images.LocalImageRepository.ContainsKey(imageKey))
                {
                    return NGSolutionGlobals.Images.LocalImageRepository[imageKey];
                }
                else
                {
                    string imagePath = NGSolutionGlobals.Images.GetImage(GlobalEnumerations.NGImageType.SCANNER, imageKey);
                    NGSolutionGlobals.Images.LocalImageRepository[imageKey] = imagePath;
                    return imagePath;
                }
            }
            set
            {
                // The assigned value is not stored. A non-null value only raises PictureChanged
                // for any subscribers, and the getter still works the path out from FilePaths and
                // Family.
                if (value != null && PictureChanged != null)
                    PictureChanged(this, EventArgs.Empty);
            }
            
        }

        public string Revision
        {
            get
            {
                // Revision is stored as an int and shown padded with zeros to three digits: 7
                // becomes "007" and 1234 stays "1234".
                return this._Revision.ToString().Trim().PadLeft(3, '0');
            }

            set
            {
                // Only positive numbers are stored, so "0" or "-3" keeps the previous revision.
                // Null converts to 0 and is ignored, and non-numeric text makes Convert.ToInt32
                // throw FormatException.
                if (Convert.ToInt32(value) > 0)
                {
                    this._Revision = Convert.ToInt32(value);
                }
            }
        }

        public string FullName
        {
            get
            {
                // Family F, name N, revision 7 and type BETA give "F-N-007" followed by the Beta
                // resource text. STANDARD matches no case and gets no suffix, and UNKNOWN gets "
                // (UNKNOWN)".
                string fullpluginName = this._Family + "-" + this._Name + "-" + this.Revision;
                switch (this._PluginType)
                {
                    case GlobalEnumerations.NGPluginTypes.UNKNOWN:
                        fullpluginName += " (UNKNOWN)";
                        break;
                    case GlobalEnumerations.NGPluginTypes.CUSTOM:
                        fullpluginName += Properties.NGSolutionGlobalsRes.Custom;
                        break;
                    case GlobalEnumerations.NGPluginTypes.BETA:
                        fullpluginName += Properties.NGSolutionGlobalsRes.Beta;
                        break;
                    case GlobalEnumerations.NGPluginTypes.X_CUSTOM_BETA:
                        fullpluginName += Properties.NGSolutionGlobalsRes.BetaCustom;
                        break;
                    case GlobalEnumerations.NGPluginTypes.NONE:
                        break;
                }

                return fullpluginName;
            }
        }

        public string FullNameEx
        {
            get
            {
                // The type shrinks to the first letter of its enum name, so STANDARD with family
                // F, name N and revision 7 gives "F-N-S-007".
                return this._Family + "-" + this._Name + "-" + this._PluginType.ToString().Substring(0, 1) + "-" + this.Revision;
            }
        }

        public string PluginName
        {
            get
            {
                // Only STANDARD packages leave out the type letter. Every other type adds it,
                // including UNKNOWN and NONE, so BETA gives "F-N-B".
                if (this._PluginType != GlobalEnumerations.NGPluginTypes.STANDARD)
                {
                    return this._Family + "-" + this._Name + "-" + this._PluginType.ToString().Substring(0, 1);
                }
                else
                {
                    return this._Family + "-" + this._Name;
                }
            }
        }

        public string PluginNameEx
        {
            // Always family and name, without the type letter.
            get { return this._Family + "-" + this._Name; }
        }

        private List<string> _Models = new List<string>();

        /// <summary>
        /// Gets and Sets the models
        /// </summary>
        public List<string> Models
        {
            get { return this._Models; }
            set { this._Models = value; }
        }

        private int _FirmwareNameStyleVersion = 1;

        /// <summary>
        /// Gets or sets the Firmware name style version.
        /// </summary>
        public int FirmwareNameStyleVersion
        {
            get { return this._FirmwareNameStyleVersion; }
            set
            {
                // Values of 0 or below are ignored. The style decides how FirmwareVersion cuts the
                // firmware string and what offset Key adds.
                if (value > 0)
                {
                    this._FirmwareNameStyleVersion = value;
                    this.Firmware = this._Firmware;
                }
            }
        }

        /// <summary>
        /// Raw firmware name. FirmwareVersion and Key always read this field, never the combined
        /// value that Firmware may return.
        /// </summary>
        private string _Firmware = String.Empty;

        public string Firmware
        {
            get
            {
                // Below RSM version 2.0 the plugin's own firmware string is used; from 2.0 on, a
                // non-blank CombinedFirmware takes its place.
                if (this.RSMVersion < 2.0)
                {
                    return this._Firmware;
                }
                else
                {
                    if (this._CombinedFirmware.Trim() == "")
                    {
                        // No permutation was the best combination of plugin firmware and scanner firmware.
                        // return the normal firmware string.
                        return this._Firmware;
                    }
                    else
                    {
                        return this._CombinedFirmware;
                    }
                }
            }
            set { this._Firmware = value; }
        }

        /// <summary>
        /// Gets the firmware.
        /// </summary>
        public string FirmwareEx
        {
            get { return this.Firmware; }
        }

        /// <summary>
        /// Data related to firmware.
        /// </summary>
        private string connectedScannerFirmware = String.Empty;

        /// <summary>
        /// Data related to firmware
        /// </summary>
        public string ConnectedScannerFirmware
        {
            get
            {
                // The getter wraps the stored value in the ReleaseXxxYyyyMmDd prefix and a closing
                // parenthesis, so reading it back never returns exactly what was set.
                return Properties.NGSolutionGlobalsRes.ReleaseXxxYyyyMmDd + this.connectedScannerFirmware + ")";
            }

            set
            {
                this.connectedScannerFirmware = value;
            }
        }
        
        /// <summary>
        /// Data related to model
        /// </summary>
        private string connectedScannerModel = String.Empty;

        /// <summary>
        /// Data related to model
        /// </summary>
        public string ConnectedScannerModel
        {
            get
            {
                return this.connectedScannerModel;
            }

            set
            {
                this.connectedScannerModel = value;
            }
        }

        /// <summary>
        /// Combined firmware is that firmware permutation with the smallest difference between the version
        /// of connected scanner major firmware and the plugin HW compatible version.
        /// </summary>
        private string _CombinedFirmware = String.Empty;

        /// <summary>
        /// Combined firmware is that firmware permutation with the smallest difference between the version
        /// of connected scanner major firmware and the plugin HW compatible version.
        /// </summary>
        public string CombinedFirmware
        {
            get { return this._CombinedFirmware; }
            set { this._CombinedFirmware = value; }
        }

        /// <summary>
        /// Firmware Components is a dictionary with the hardware compatibility version as key 
        /// and the plugin firmware version as value.
        /// </summary>
        private Dictionary<string, string> _FirmwareComponents = new Dictionary<string, string>();

        /// <summary>
        /// Firmware Components is a dictionary with the hardware compatibility version as key 
        /// and the plugin firmware version as value.
        /// </summary>
        public Dictionary<string, string> FirmwareComponents
        {
            get { return this._FirmwareComponents; }
            set { this._FirmwareComponents = value; }
        }

        /// <summary>
        /// Gets the firmware version according to the firmware name style version.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                // Style 1 expects an 8-character firmware name. BETA and X_CUSTOM_BETA take the
                // last two characters and other types the last one, so "ABCDEFGH" gives "GH" or
                // "H". Other lengths fall back to "AA" or "A".
                if (this._FirmwareNameStyleVersion == 1)
                {
                    if (this.Type == GlobalEnumerations.NGPluginTypes.BETA || this.Type == GlobalEnumerations.NGPluginTypes.X_CUSTOM_BETA)
                    {
                        if (this._Firmware.Length != 8)
                        {
                            return "AA";
                        }
                        else
                        {
                            return this._Firmware.Substring(6, 2);
                        }
                    }
                    else
                    {
                        if (this._Firmware.Length != 8)
                        {
                            return "A";
                        }
                        else
                        {
                            return this._Firmware.Substring(7, 1);
                        }
                    }
                }
                else if (this._FirmwareNameStyleVersion == 2)
                {
                    // Style 2 needs at least 16 characters and joins the three characters from
                    // index 9 with the two from index 14, so "ABCDEFGHI123JK45" gives "12345".
                    // Shorter names give "0100", and any other style gives "U".
                    if (this._Firmware.Length < 16)
                    {
                        return "0100";
                    }
                    else
                    {
                        return this._Firmware.Substring(9, 3) + this._Firmware.Substring(14, 2);
                    }
                }
                else
                {
                    return "U";
                }
            }
        }

        /// <summary>
        /// 0 until a positive revision is set, and shown as "000" until then.
        /// </summary>
        private int _Revision;

        private int _Build;

        /// <summary>
        /// Gets or sets the ScannerPlugInVersion Build number.
        /// This integer is incremented everytime the package is
        /// drop to the ECO for Verification.
        /// </summary>
        public int Build
        {
            get { return this._Build; }
            set { this._Build = value; }
        }

        /// <summary>
        /// Type of the plugin package.
        /// </summary>
        private GlobalEnumerations.NGPluginTypes _PluginType = GlobalEnumerations.NGPluginTypes.UNKNOWN;

        /// <summary>
        /// Gets and Sets the type of the plugin package.
        /// </summary>
        public GlobalEnumerations.NGPluginTypes Type
        {
            get { return this._PluginType; }
            set { this._PluginType = value; }
        }

        /// <summary>
        /// Plugin schema major version number.
        /// </summary>
        private double _SchemaVersion = 1;

        /// <summary>
        /// Gets or sets the plugin schema version.
        /// </summary>
        public double SchemaVersion
        {
            get { return this._SchemaVersion; }
            set { this._SchemaVersion = value; }
        }

        public string Key
        {
            get
            {
                string typeOrder = String.Empty;

                // The first part orders the types STANDARD, CUSTOM, BETA, X_CUSTOM_BETA and then
                // all others, so an ascending string sort lists standard packages first.
                switch (this._PluginType)
                {
                    case GlobalEnumerations.NGPluginTypes.STANDARD:
                        typeOrder = "1-";
                        break;
                    case GlobalEnumerations.NGPluginTypes.CUSTOM:
                        typeOrder = "2-";
                        break;
                    case GlobalEnumerations.NGPluginTypes.BETA:
                        typeOrder = "3-";
                        break;
                    case GlobalEnumerations.NGPluginTypes.X_CUSTOM_BETA:
                        typeOrder = "4-";
                        break;
                    case GlobalEnumerations.NGPluginTypes.NONE:
                    default:
                        typeOrder = "5-";
                        break;
                }

                int verNum = 0;
                // Style 1 turns the version letters into a number that falls as the letters rise,
                // so later letters sort first: "A" (code 65) gives 128 - 65 = 63 and "B" gives 62.
                // A two-letter beta version weights the first letter by 256, so "AA" gives 256 ×
                // (128 - 64) + 63 = 16447.
                if (this.FirmwareNameStyleVersion == 1)
                {
                    if (this.Type == GlobalEnumerations.NGPluginTypes.X_CUSTOM_BETA || this.Type == GlobalEnumerations.NGPluginTypes.BETA)
                    {
                        if (this.FirmwareVersion.Length == 2)
                        {
                            verNum = 256 * (128 - ((this.FirmwareVersion.Substring(0, 1)).ToCharArray()[0] - 1)) + (128 - (this.FirmwareVersion.Substring(1, 1)).ToCharArray()[0]);
                        }
                        else
                        {
                            verNum = this.FirmwareVersion.Length > 0 ? 128 - (this.FirmwareVersion.Substring(0, 1)).ToCharArray()[0] : 0;
                        }
                    }
                    else
                    {
                        verNum = this.FirmwareVersion.Length > 0 ? 128 - (this.FirmwareVersion.Substring(0, 1)).ToCharArray()[0] : 0;
                    }
                }
                else if (this.FirmwareNameStyleVersion == 2)
                {
                    // Style 2 parses the version digits, takes 100 off for beta types and
                    // subtracts the result from 99999, again so higher versions sort first. "0100"
                    // gives 99899 on a STANDARD package and 99999 on a BETA one.
                    verNum = 101;
                    int.TryParse(this.FirmwareVersion, out verNum);
                    if (this.Type == GlobalEnumerations.NGPluginTypes.X_CUSTOM_BETA || this.Type == GlobalEnumerations.NGPluginTypes.BETA)
                    {
                        verNum = verNum - 100;
                    }

                    verNum = 99999 - verNum;
                }

                // make sure Revision is left padded
                string rev = (999 - this._Revision).ToString().PadLeft(3, '0');      // revision ordering in descending order.. so x-y-?-012 will come before  x-y-?-015

                // Adds 100 minus the style, which is 99 for style 1 and 98 for style 2; a style 1
                // "A" becomes 63 + 99 = 162, written "00162".
                verNum = 100 - this.FirmwareNameStyleVersion + verNum;               // this is to accommodate in case there are some files follow style 5 or 4. the file shoud come after style 1,2.

                // Revision 12 gives "987" and revision 15 gives "984", so an ascending ordinal
                // sort puts the higher revision first. A STANDARD package with revision 12 and
                // style 1 version "A" gets the key "1-98700162-" followed by FullNameEx.
                return typeOrder + rev + verNum.ToString("00000") + "-" + this.FullNameEx;
            }
        }

        private bool _IsAvailable;

        /// <summary>
        /// Gets or sets the Available flag for the package.
        /// </summary>
        public bool IsAvailable
        {
            get { return this._IsAvailable; }
            set { this._IsAvailable = value; }
        }

        /// <summary>
        /// The RELEASE_NOTES, FIRMWARE and IMAGE entries drive ReleaseNotes,
        /// FirmwareDownloadCapability and Picture.
        /// </summary>
        private Dictionary<GlobalEnumerations.ScannerPluginFileTypes, string> _FilePaths = new Dictionary<GlobalEnumerations.ScannerPluginFileTypes, string>();

        /// <summary>
        /// Gets or Sets the list of filepaths for the plugin version
        /// </summary>
        public Dictionary<GlobalEnumerations.ScannerPluginFileTypes, string> FilePaths
        {
            get { return this._FilePaths; }

            set { this._FilePaths = value; }
        }

        private string _DownloadURL = String.Empty;

        /// <summary>
        /// Gets or Sets the download URL list of filepaths for the plugin version
        /// </summary>
        public string DownloadURL
        {
            get { return this._DownloadURL; }
            set { this._DownloadURL = value; }
        }

        /// <summary>
        /// Compares two ScannerPluginVersions
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>int</returns>
        public int CompareTo(Object obj)
        {
            // obj is typed as object, so this == uses the built-in reference comparison rather
            // than the overloaded operator and does not call back into CompareTo.
            if (this == obj)               // the two references to the object are refering to same object in memory. No query required.
            {
                return 0;
            }
            else if (obj is ScannerPlugInVersion)
            {
                ScannerPlugInVersion spv = (ScannerPlugInVersion)obj;
                if (this.Equals(obj))
                {
                    return 0;
                }
                else
                {
                    // With the same name, family and type, the revision numbers decide, so
                    // revision 12 sorts before 15.
                    if (String.Equals(this.Name, spv.Name, StringComparison.InvariantCultureIgnoreCase) &&
                         String.Equals(this.Family, spv.Family, StringComparison.InvariantCultureIgnoreCase) &&
                         this.Type == spv.Type)
                    {
                        return this._Revision.CompareTo(spv._Revision);
                    }

                    // Otherwise the first differing field decides, in the order family, name, then
                    // type by enum value. The result is multiplied by 1000, 100 or 10, and its
                    // sign still gives the order.
                    if (string.Compare(this.Family, spv.Family, true) == 0)
                    {
                        if (string.Compare(this.Name, spv.Name, true) == 0)
                        {
                            if (this.Type == spv.Type)
                            {
                                return this._Revision.CompareTo(spv._Revision);
                            }
                            else
                            {
                                return (this.Type.CompareTo(spv.Type) * 10);
                            }
                        }
                        else
                        {
                            return string.Compare(this.Name, spv.Name, true) * 100;
                        }
                    }
                    else
                    {
                        return string.Compare(this.Family, spv.Family, true) * 1000;
                    }
                }
            }
            else if (obj == null)
            {
                // CompareTo(null) should return an integer greater than zero.
                return this._Revision.CompareTo(null);
            }
            else
            {
                // A non-null object of any other type throws ArgumentException.
                throw new ArgumentException("Not a ScannerPluginVersion Object");
            }
        }

        #region equality operators

        /// <summary>
        /// Two nulls are equal, and null never equals an instance. Otherwise equality means
        /// CompareTo returns 0: the same reference, Equals true, or the same name, family, type and
        /// revision.
        /// </summary>
        public static bool operator == (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            if (ReferenceEquals(leftSPV, null))
            {
                return ReferenceEquals(rightSPV, null);
            }

            return (leftSPV.CompareTo(rightSPV) == 0);
        }

        public static bool operator != (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            return !(leftSPV == rightSPV);
        }

        /// <summary>
        /// The ordering operators call CompareTo on the left operand directly, so that operand must
        /// not be null.
        /// </summary>
        public static bool operator < (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            return (leftSPV.CompareTo(rightSPV) < 0);
        }

        public static bool operator > (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            return (leftSPV.CompareTo(rightSPV) > 0);
        }

        public static bool operator <= (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            return (leftSPV.CompareTo(rightSPV) <= 0);
        }

        public static bool operator >= (ScannerPlugInVersion leftSPV, ScannerPlugInVersion rightSPV)
        {
            return (leftSPV.CompareTo(rightSPV) >= 0);
        }

        #endregion equality operators
    }
}
