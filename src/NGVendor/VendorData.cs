using NGSolutionGlobals.Properties;

namespace NGVendor
{
    /// <summary>
    /// Keys of the vendor specific texts
    /// </summary>
    public enum VendorTextKey
    {
        STAGING_FLASH_DRIVE_FOLDER,
        STAGING_FLASH_DRIVE_FOLDER_OLD
    }

    /// <summary>
    /// Holds the vendor specific data
    /// </summary>
    public class VendorData
    {
        private static readonly VendorData _Instance = new VendorData();

        private VendorData()
        {
        }

        /// <summary>
        /// Gets the single instance of the vendor data
        /// </summary>
        public static VendorData Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Gets the vendor text stored under the name of the key
        /// </summary>
        /// <param name="key">The vendor text key</param>
        /// <returns>The vendor text</returns>
        public string GetVendorText(VendorTextKey key)
        {
            return NGSolutionGlobalsRes.ResourceManager.GetString(key.ToString());
        }
    }
}
