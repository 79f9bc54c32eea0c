using NGSolutionGlobals.Properties;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Looks up the localised texts of the data dictionaries by their text id
    /// </summary>
    public static class LocaleDictionary
    {
        /// <summary>
        /// Gets the localised text stored under "K_" + textId, or the given text when there is none
        /// </summary>
        /// <param name="text">The text in the data dictionary</param>
        /// <param name="textId">The text id of the text (0 when it has none)</param>
        /// <returns>The localised text</returns>
        public static string GetLocaleText(string text, int textId)
        {
            if (textId == 0)
            {
                return text;
            }

            string localeText = NGSolutionGlobalsRes.ResourceManager.GetString("K_" + textId);
            return string.IsNullOrEmpty(localeText) ? text : localeText;
        }
    }
}
