/*
 * Tests the scanner plug-in version type: its ordering and equality by name, type and revision,
 * and the string key that sorts standard plug-ins and newer revisions first. It also covers the
 * names and firmware versions the type derives, the firmware it reports before and from RSM 2, and
 * what it reads from its capabilities and files. Version builds a DS-family version from a name,
 * type, revision and firmware. WithProgramming adds a programming capability whose second protocol
 * carries the given capability IDs, plus a firmware file path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class ScannerPlugInVersionTests
    {
        /// <summary>
        /// Firmware defaults to NBRPUCAA, so most tests only vary the name, type and revision.
        /// </summary>
        private static ScannerPlugInVersion Version(string name, GlobalEnumerations.NGPluginTypes type, string revision, string firmware = "NBRPUCAA")
        {
            return new ScannerPlugInVersion { Family = "DS", Name = name, Type = type, Revision = revision, Firmware = firmware };
        }

        private static ScannerPlugInVersion WithProgramming(params string[] capabilityIds)
        {
            // The capability IDs go on the second protocol, after SNAPI, and the batch-size test
            // reads them back at Protocols[1].
            var protocol = new Protocol { ID = "XUA-45001-1" };
            protocol.CapabilityList.AddRange(capabilityIds.Select(id => new Capability { ID = id }));
            var category = new CapabilityCategory();
            category.Protocols.Add(new Protocol { ID = "SNAPI" });
            category.Protocols.Add(protocol);

            ScannerPlugInVersion version = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1");
            version.Capabilities[GlobalEnumerations.NGScannerCapabilities.CAP_PROGRAMMING] = category;
            // The download capability also needs this firmware file path; without it the result is
            // NO_FIRMWARE.
            version.FilePaths[GlobalEnumerations.ScannerPluginFileTypes.FIRMWARE] = "firmware.dat";
            return version;
        }

        [Fact]
        public void VersionsSortByNameTypeAndRevision()
        {
            ScannerPlugInVersion standard12 = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "12");
            ScannerPlugInVersion standard3 = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "3");
            ScannerPlugInVersion beta = Version("4308", GlobalEnumerations.NGPluginTypes.BETA, "1");
            ScannerPlugInVersion custom = Version("4308", GlobalEnumerations.NGPluginTypes.CUSTOM, "5");
            ScannerPlugInVersion other = Version("2208", GlobalEnumerations.NGPluginTypes.STANDARD, "20");
            var versions = new List<ScannerPlugInVersion> { standard12, beta, other, standard3, custom };

            versions.Sort();
            // Sorting puts name 2208 before 4308, and within 4308 puts custom, then standard, then
            // beta. Revisions compare as numbers, so 3 comes before 12.
            Assert.Equal(new[] { other, custom, standard3, standard12, beta }, versions);
            Assert.True(standard3 < standard12);
            // Revisions compare by value, so "012" equals "12", and Equals agrees with ==.
            Assert.True(standard12 == Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "012"));
            Assert.True(standard12.Equals(Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "12")));
            Assert.False(standard12.Equals(beta));
            // Any version compares above null, and the operators accept null on either side.
            Assert.Equal(1, standard12.CompareTo(null));

            ScannerPlugInVersion none = null;
            Assert.True(none == null);
            Assert.False(none != null);
            Assert.True(standard12 != none);
        }

        [Fact]
        public void KeyPutsStandardPluginsAndNewerRevisionsFirst()
        {
            ScannerPlugInVersion standard12 = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "12");
            // For standard revision 12, the key ends in family, name, the type letter S and the
            // revision padded to three digits.
            Assert.Equal("1-98700162-DS-4308-S-012", standard12.Key);

            var keys = new[] { Version("4308", GlobalEnumerations.NGPluginTypes.CUSTOM, "20"), standard12,
                Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "3") }.Select(v => v.Key).ToList();
            // In ordinal order, both standard keys come before the custom one, and revision 12
            // comes before revision 3, so newer standard revisions sort first.
            Assert.Equal(new[] { keys[1], keys[2], keys[0] }, keys.OrderBy(k => k, System.StringComparer.Ordinal));

            string olderBeta = Version("4308", GlobalEnumerations.NGPluginTypes.BETA, "1", "NBRPUCAB").Key;
            string newerBeta = Version("4308", GlobalEnumerations.NGPluginTypes.BETA, "1", "NBRPUCBA").Key;
            // For two betas with the same revision, the key built from NBRPUCBA sorts before the
            // key built from NBRPUCAB.
            Assert.True(string.CompareOrdinal(newerBeta, olderBeta) < 0);
        }

        [Fact]
        public void NamesShowThePluginType()
        {
            // Revisions are padded to three digits. UNKNOWN and BETA add the type in parentheses,
            // and STANDARD adds nothing.
            Assert.Equal("DS-4308-007 (UNKNOWN)", Version("4308", GlobalEnumerations.NGPluginTypes.UNKNOWN, "7").FullName);
            Assert.Equal("DS-4308-007 (BETA)", Version("4308", GlobalEnumerations.NGPluginTypes.BETA, "7").ToString());
            Assert.Equal("DS-4308-007", Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "7").FullName);
            // PluginName drops the revision, and a custom plug-in gets "-C" at the end.
            Assert.Equal("DS-4308", Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "7").PluginName);
            Assert.Equal("DS-4308-C", Version("4308", GlobalEnumerations.NGPluginTypes.CUSTOM, "7").PluginName);
        }

        [Fact]
        public void FirmwareVersionFollowsTheNameStyle()
        {
            // With the default name style, NBRPUCAA gives "A" for a standard version and "AA" for
            // a beta, and the short name SHORT also gives "A".
            Assert.Equal("A", Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1", "NBRPUCAA").FirmwareVersion);
            Assert.Equal("AA", Version("4308", GlobalEnumerations.NGPluginTypes.BETA, "1", "NBRPUCAA").FirmwareVersion);
            Assert.Equal("A", Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1", "SHORT").FirmwareVersion);

            ScannerPlugInVersion style2 = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1", "PAAFNS00-002-R01D0");
            // Name style 2 gives "00201" for the long name and "0100" for the bare one, and style
            // 3 gives "U" for the same name.
            style2.FirmwareNameStyleVersion = 2;
            Assert.Equal("00201", style2.FirmwareVersion);
            style2.Firmware = "PAAFNS00";
            Assert.Equal("0100", style2.FirmwareVersion);
            style2.FirmwareNameStyleVersion = 3;
            Assert.Equal("U", style2.FirmwareVersion);
        }

        [Fact]
        public void FirmwareIsTheCombinedFirmwareFromRsm2()
        {
            ScannerPlugInVersion version = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "7");
            // Before RSM 2, Firmware ignores CombinedFirmware. While the version is not available,
            // the display name keeps placeholders for the release number and date.
            version.CombinedFirmware = "NBRPUCAA-PAAFNS00";
            Assert.Equal("NBRPUCAA", version.Firmware);
            Assert.Equal("Release xxx - yyyy.mm.dd (NBRPUCAA)", version.FirmwareDisplayName);

            // From RSM 2.0 on, Firmware returns the combined string, unless that string is only
            // whitespace, in which case the plain firmware comes back.
            version.RSMVersion = 2.0;
            Assert.Equal("NBRPUCAA-PAAFNS00", version.Firmware);
            version.CombinedFirmware = " ";
            Assert.Equal("NBRPUCAA", version.Firmware);

            version.IsAvailable = true;
            version.ReleaseDate = new System.DateTime(2024, 3, 9);
            // Once the version is available, the display name shows the revision as three digits
            // and the release date as year.month.day.
            Assert.Equal("Release 007 - 2024.03.09 (NBRPUCAA)", version.FirmwareDisplayName);
        }

        [Fact]
        public void FirmwareDownloadCapabilityComesFromTheProgrammingProtocol()
        {
            // SCN-FW-DWLD alone gives an unsafe download, and together with SCN-FW-DWLD-SAFE a
            // safe one. A protocol with neither ID, a missing firmware file, or a missing
            // programming capability each give NO_FIRMWARE.
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.UNSAFE_DOWNLOAD, WithProgramming("SCN-FW-DWLD").FirmwareDownloadCapability);
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.SAFE_DOWNLOAD, WithProgramming("SCN-FW-DWLD", "SCN-FW-DWLD-SAFE").FirmwareDownloadCapability);
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE, WithProgramming("SCN-PARAM-PROG").FirmwareDownloadCapability);

            ScannerPlugInVersion withoutFile = WithProgramming("SCN-FW-DWLD");
            withoutFile.FilePaths.Clear();
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE, withoutFile.FirmwareDownloadCapability);

            ScannerPlugInVersion withoutProgramming = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1");
            withoutProgramming.FilePaths[GlobalEnumerations.ScannerPluginFileTypes.FIRMWARE] = "firmware.dat";
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE, withoutProgramming.FirmwareDownloadCapability);
            // Reading the property a second time gives the same answer.
            Assert.Equal(GlobalEnumerations.FirmwareDownloadCapabilities.NO_FIRMWARE, withoutProgramming.FirmwareDownloadCapability);
        }

        [Fact]
        public void RsmAttributeBatchSizeComesFromTheParameterProgrammingCapability()
        {
            ScannerPlugInVersion version = WithProgramming("SCN-PARAM-PROG");
            // Without an RSM-BATCH-SIZE attribute the batch size is 0, and it is also 0 when the
            // version has no programming capability at all.
            Assert.Equal(0, version.RSMAttributeBatchSize);

            Capability programming = version.Capabilities[GlobalEnumerations.NGScannerCapabilities.CAP_PROGRAMMING].Protocols[1].CapabilityList[0];
            // The attribute's text value is read as a number, so "16" gives 16.
            programming.Attributes.Add(new Attribute { ID = "RSM-BATCH-SIZE", Value = "16" });
            Assert.Equal(16, version.RSMAttributeBatchSize);
            Assert.Equal(0, Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1").RSMAttributeBatchSize);
        }

        [Fact]
        public void ReleaseNotesAndPictureAreReadFromTheirFiles()
        {
            string notes = Path.GetTempFileName();
            // The image is written into Images/SCANNER beside the assembly that defines Images,
            // named after the plug-in: DS-4308.png.
            string imageFolder = Path.Combine(Path.GetDirectoryName(typeof(Images).Assembly.Location), "Images", "SCANNER");
            string image = Path.Combine(imageFolder, "DS-4308.png");
            try
            {
                File.WriteAllText(notes, "Fixes the beeper volume.");
                Directory.CreateDirectory(imageFolder);
                File.WriteAllText(image, "png");

                ScannerPlugInVersion version = Version("4308", GlobalEnumerations.NGPluginTypes.STANDARD, "1");
                version.FilePaths[GlobalEnumerations.ScannerPluginFileTypes.RELEASE_NOTES] = notes;
                version.FilePaths[GlobalEnumerations.ScannerPluginFileTypes.IMAGE] = image;
                Assert.Equal("Fixes the beeper volume.", version.ReleaseNotes);
                // Picture returns the image path, and after it is read,
                // Images.LocalImageRepository maps DS-4308 to the same path.
                Assert.Equal(image, version.Picture);
                Assert.Equal(image, Images.LocalImageRepository["DS-4308"]);

                ScannerPlugInVersion missing = Version("2208", GlobalEnumerations.NGPluginTypes.STANDARD, "1");
                missing.FilePaths[GlobalEnumerations.ScannerPluginFileTypes.RELEASE_NOTES] = notes + ".missing";
                // A release notes path that does not exist gives an empty string, and so does a
                // plug-in name with no image.
                Assert.Equal("", missing.ReleaseNotes);
                Assert.Equal("", Version("MISSING", GlobalEnumerations.NGPluginTypes.STANDARD, "1").Picture);
            }
            finally
            {
                // Only the two files are deleted; the Images/SCANNER folder created above is left
                // in place.
                File.Delete(notes);
                File.Delete(image);
            }
        }
    }
}
