/*
 * Tests lookup tables and constants shared across the solution: RSM error texts, the host type
 * mapping, staging folder paths built from vendor text, and the locale lookup that falls back to
 * the text it is given.
 */
using NGSolutionGlobals;
using NGVendor;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class GlobalTablesTests
    {
        [Fact]
        public void RsmErrorsAndHostTypesMapToTheirTexts()
        {
            Assert.StartsWith("File not found.", GlobalEnumerations.RSMErrorMessageText["FileNotFound"]);
            // Two different error keys map to the same message text.
            Assert.Equal(GlobalEnumerations.RSMErrorMessageText["ConnectionFailure"], GlobalEnumerations.RSMErrorMessageText["ScannerNotFound"]);
            Assert.Equal("XUA", GlobalEnumerations.HostTypeMapping()[2]);
            // The mapping has no entry for host type 8, so code that indexes it must check
            // ContainsKey first.
            Assert.False(GlobalEnumerations.HostTypeMapping().ContainsKey(8));
        }

        [Fact]
        public void StagingPathsStartWithTheVendorFolder()
        {
            string folder = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER);
            string oldFolder = VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER_OLD);
            Assert.NotEqual(folder, oldFolder);
            // The current staging paths are built on the current vendor folder, and the old
            // statistics path on the old folder, which must be different.
            Assert.Equal(folder, GlobalConstants.STAGING_FLASH_DRIVE_STAGING_FILEPATH);
            Assert.Equal(folder + "\\Archive", GlobalConstants.STAGING_FLASH_DRIVE_STAGING_ARCHIVE_FILEPATH);
            Assert.Equal(oldFolder + "\\Statistic_Files", GlobalConstants.STAGING_FLASH_DRIVE_STATISTICS_FILEPATH_OLD);
            Assert.Equal("Search for a parameter", GlobalConstants.SEARCH_BAR_DEFAULT_STRING);
        }

        [Fact]
        public void LocaleTextFallsBackToTheGivenText()
        {
            Assert.Equal("Send", LocaleDictionary.GetLocaleText("Send", 0));
            // An unknown locale id such as 987654 returns the given text, as id 0 does, and
            // ADFBarcode's ToString also yields its caption for the unknown id 4242.
            Assert.Equal("Send", LocaleDictionary.GetLocaleText("Send", 987654));
            Assert.Equal("Code 39", new ADFBarcode("CODE39", "Code 39", 4242, 1, 2, "").ToString());
        }
    }
}
