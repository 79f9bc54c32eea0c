/*
 * Checks that SMSGlobalData.Populate turns a small in-memory data dictionary into typed settings.
 * The single test loads the constant into an XmlDocument, fills a fresh instance and then asserts
 * each value list, numeric limit, folder and variable path it expects.
 */
using System.Linq;
using System.Xml;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class SmsGlobalDataTests
    {
        /// <summary>
        /// The dictionary has eight variable elements but only seven distinct names, because
        /// LogPath appears twice with different xpaths and defaults; the assertions below on it
        /// depend on this duplicate.
        /// </summary>
        private const string DataDictionary = @"<sms version='2.1'>
  <folders><scncfg>Configurations</scncfg><scnplg>Plugins</scnplg></folders>
  <templates><template name='rules' maxOccurence='25'/></templates>
  <variables>
    <variable name='ExecutionMode' xpath='/sms/settings/mode'><values>
      <value name='SERVICE' text='Run as a service' textid='101'/><value name='APP' text='Run as an application' textid='102'/></values></variable>
    <variable name='LogMethod' xpath='/sms/settings/log'><values><value name='FILE' text='Log to a file' textid='103'/></values></variable>
    <variable name='BestManagementModeOrder' xpath='/sms/settings/order'><values><value name='RSM' text='RSM first' textid='104'/></values></variable>
    <variable name='Recurrent' xpath='/sms/settings/recurrent'><values><value name='DAILY' text='Daily' textid='105'/></values></variable>
    <variable name='ManagementProtocol' xpath='/sms/settings/protocol'><values><value name='SNAPI' text='SNAPI' textid='106'/></values></variable>
    <variable name='LogFileSize' xpath='/sms/settings/logsize'><min>10</min><value>100</value><max>1000</max></variable>
    <variable name='LogPath' xpath='/sms/settings/logpath' default='Logs'/>
    <variable name='LogPath' xpath='/sms/other/logpath' default='Other'/>
  </variables>
</sms>";

        [Fact]
        public void PopulateReadsTheDataDictionary()
        {
            var document = new XmlDocument();
            document.LoadXml(DataDictionary);
            var smsData = new SMSGlobalData();
            smsData.Populate(document);

            // The expected sequences follow the document order of the value elements, so SERVICE
            // must come before APP.
            Assert.Equal(new[] { "Run as a service", "Run as an application" }, smsData.ExecutionModes.Select(v => v.Text));
            Assert.Equal(new[] { "101", "102" }, smsData.ExecutionModes.Select(v => v.TextID));
            Assert.Equal(new[] { "SERVICE", "APP" }, smsData.ExecutionModes.Select(v => v.Name));
            Assert.Equal("FILE", smsData.LogMethods.Single().Name);
            Assert.Equal("RSM first", smsData.BestManagementModeOrders.Single().Text);
            Assert.Equal("Daily", smsData.RecurrentIntervals.Single().Text);
            Assert.Equal("SNAPI", smsData.ManagementProtocols.Single().Text);

            // The rules template carries maxOccurence='25', which the test expects as an integer.
            Assert.Equal(25, smsData.MaxRuleCount);
            // LogFileSize uses min, value and max child elements instead of a values list, and
            // these should map to 10, 100 and 1000.
            Assert.Equal(new[] { 10, 100, 1000 }, new[] { smsData.MinLogSize, smsData.DefaultLogSize, smsData.MaxLogSize });
            // Expecting "Logs" rather than "Other" means the first LogPath entry wins.
            Assert.Equal("Logs", smsData.DefaultLogPath);
            Assert.Equal("2.1", smsData.LDFVersion);
            Assert.Equal("Configurations", smsData.ConfigFolder);
            Assert.Equal("Plugins", smsData.PluginFolder);
            // The eight variables minus the repeated LogPath key give 7 entries, and LogPath keeps
            // its first xpath.
            Assert.Equal(7, smsData.VariableXPaths.Count);
            Assert.Equal("/sms/settings/logpath", smsData.VariableXPaths["LogPath"]);
        }
    }
}
