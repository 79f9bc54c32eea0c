namespace NGSolutionGlobals
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Finds the images stored beside the application
    /// </summary>
    public static class Images
    {
        /// <summary>
        /// Image paths already looked up, by key
        /// </summary>
        public static Dictionary<string, string> LocalImageRepository = new Dictionary<string, string>();

        /// <summary>
        /// Gets the path of the image stored for the key in the Images folder of the application
        /// </summary>
        /// <param name="imageType">The image type, the subfolder of the Images folder</param>
        /// <param name="key">The image key, the file name without extension</param>
        /// <returns>The image path, or an empty string when there is none</returns>
        public static string GetImage(GlobalEnumerations.NGImageType imageType, string key)
        {
            string imagePath = Path.Combine(Path.GetDirectoryName(typeof(Images).Assembly.Location), "Images", imageType.ToString(), key + ".png");
            return File.Exists(imagePath) ? imagePath : string.Empty;
        }
    }
}
