/*
 * Loads settings from an XML data dictionary into lists and plain values that other code reads
 * later. Populate runs XPath queries over the document. The value lists for execution mode, log
 * method, recurrence and management protocol take their display text from the resource table and
 * fall back to the XML text. Best-management-mode order values use the XML text as it is. After
 * the lists, Populate reads the rule limit, the log size range, the default log path, the version,
 * two folder names and a map from variable name to XPath. The collections exist from construction
 * but only Populate fills them, so reads before it return empty lists, zeros and nulls.
 */
namespace NGSolutionGlobals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Xml;

    using NGVendor;
    using NGVendor.Ecosystem;

    public class SMSGlobalData
    {
        #region Fields

        /// <summary>
        /// Set only by Populate, from the default attribute of the LogPath variable; it is null
        /// before then.
        /// </summary>
        private string defaultLogPath;

        #endregion //Fields

        #region Methods

        /// <summary>
        /// Expects a document with variables, templates, sms and folders elements, and every value
        /// node needs name, textid and text attributes. Lists are appended to without clearing, so
        /// a second call adds every value again.
        /// </summary>
        public void Populate(XmlDocument dataDictionary)
        {
            string resString;
            string resourceKey;

            // Display text is the resource string stored under "K_" plus textid, so textid "X1"
            // looks up "K_X1". A null or empty result, or any exception from the lookup, falls
            // back to the node's text attribute.
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable[@name='ExecutionMode']/values/value"))
            {
                resourceKey = "K_" + node.Attributes["textid"].Value;
                try
                {
                    // ResourceManager.GetString returns null for a key it does not hold, and the
                    // empty check below turns that into the XML fallback.
                    resString = Properties.SMSDataDefRes.ResourceManager.GetString(resourceKey);
                    if (String.IsNullOrEmpty(resString))
                    {
                        resString = node.Attributes["text"].Value;
                    }
                }
                catch (Exception)
                {
                    resString = node.Attributes["text"].Value;
                }

                // ParameterValue receives the resolved display text, then the raw textid and name
                // attributes, so the untranslated identifiers stay next to the localized text.
                this.executionModes.Add(new ParameterValue(resString, node.Attributes["textid"].Value, node.Attributes["name"].Value));
            }

            // LogMethod, Recurrent and ManagementProtocol repeat the same resource lookup and
            // fallback; only the target collection differs.
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable[@name='LogMethod']/values/value"))
            {
                resourceKey = "K_" + node.Attributes["textid"].Value;
                try
                {
                    resString = Properties.SMSDataDefRes.ResourceManager.GetString(resourceKey);
                    if (String.IsNullOrEmpty(resString))
                    {
                        resString = node.Attributes["text"].Value;
                    }
                }
                catch (Exception)
                {
                    resString = node.Attributes["text"].Value;
                }

                this.logMethods.Add(new ParameterValue(resString, node.Attributes["textid"].Value, node.Attributes["name"].Value));
            }

            // These values skip the resource lookup and always show the XML text attribute.
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable[@name='BestManagementModeOrder']/values/value"))
            {
                this.bestManagementModeOrders.Add(new ParameterValue(node.Attributes["text"].Value, node.Attributes["textid"].Value, node.Attributes["name"].Value));
            }
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable[@name='Recurrent']/values/value"))
            {
                resourceKey = "K_" + node.Attributes["textid"].Value;
                try
                {
                    resString = Properties.SMSDataDefRes.ResourceManager.GetString(resourceKey);
                    if (String.IsNullOrEmpty(resString))
                    {
                        resString = node.Attributes["text"].Value;
                    }
                }
                catch (Exception)
                {
                    resString = node.Attributes["text"].Value;
                }

                this.recurrentIntervals.Add(new ParameterValue(resString, node.Attributes["textid"].Value, node.Attributes["name"].Value));
            }
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable[@name='ManagementProtocol']/values/value"))
            {
                resourceKey = "K_" + node.Attributes["textid"].Value;
                try
                {
                    resString = Properties.SMSDataDefRes.ResourceManager.GetString(resourceKey);
                    if (String.IsNullOrEmpty(resString))
                    {
                        resString = node.Attributes["text"].Value;
                    }
                }
                catch (Exception)
                {
                    resString = node.Attributes["text"].Value;
                }

                this.managementProtocols.Add(new ParameterValue(resString, node.Attributes["textid"].Value, node.Attributes["name"].Value));
            }
            // Int32.TryParse leaves the target at 0 when the text is not a number, so a malformed
            // maxOccurence or log size gives 0 instead of an exception. SelectSingleNode returns
            // null for a missing node, and reading Attributes or InnerText on that null throws.
            Int32.TryParse(dataDictionary.SelectSingleNode("//templates/template[@name='rules']").Attributes["maxOccurence"].Value, out this.maxRuleCount);
            Int32.TryParse(dataDictionary.SelectSingleNode("//variables/variable[@name='LogFileSize']/min").InnerText, out this.minLogSize);
            Int32.TryParse(dataDictionary.SelectSingleNode("//variables/variable[@name='LogFileSize']/value").InnerText, out this.defaultLogSize);
            Int32.TryParse(dataDictionary.SelectSingleNode("//variables/variable[@name='LogFileSize']/max").InnerText, out this.maxLogSize);
            this.defaultLogPath = dataDictionary.SelectSingleNode("//variables/variable[@name='LogPath']").Attributes["default"].Value;
            // The version attribute of the sms element is kept as text and is not parsed.
            this.ldfVersion = dataDictionary.SelectSingleNode("//sms").Attributes["version"].Value;
            // Folder names are the inner text of scncfg and scnplg, taken without trimming.
            this.configFolder = dataDictionary.SelectSingleNode("//folders/scncfg").InnerText;
            this.pluginFolder = dataDictionary.SelectSingleNode("//folders/scnplg").InnerText;
            
            // Builds the map over every variable, including the ones read above. When two
            // variables share a name, the first xpath attribute is kept and later ones are
            // skipped.
            foreach (XmlNode node in dataDictionary.SelectNodes("//variables/variable"))
            {
                string key = node.Attributes["name"].Value;
                if (!VariableXPaths.ContainsKey(key))
                {
                    VariableXPaths.Add(key, node.Attributes["xpath"].Value);
                }                
            }
        }

        #endregion //Methods

        #region Properties

        public string DefaultLogPath
        {
            get
            {
                return this.defaultLogPath;
            }
        }

        /// <summary>
        /// Settable, unlike most of the other lists; if a new collection is assigned before
        /// Populate runs, Populate fills that one.
        /// </summary>
        private ObservableCollection<ParameterValue> managementProtocols = new ObservableCollection<ParameterValue>();

        public ObservableCollection<ParameterValue> ManagementProtocols
        {
            get { return managementProtocols; }
            set { managementProtocols = value; }
        }

        private ObservableCollection<ParameterValue> recurrentIntervals = new ObservableCollection<ParameterValue>();

        public ObservableCollection<ParameterValue> RecurrentIntervals
        {
            get { return recurrentIntervals; }
            set { recurrentIntervals = value; }
        }

        private ObservableCollection<ParameterValue> bestManagementModeOrders = new ObservableCollection<ParameterValue>();

        public ObservableCollection<ParameterValue> BestManagementModeOrders
        {
            get { return bestManagementModeOrders; }
        }

        private int maxRuleCount;

        public int MaxRuleCount
        {
            get { return maxRuleCount; }
        }

        private ObservableCollection<ParameterValue> logMethods = new ObservableCollection<ParameterValue>();

        public ObservableCollection<ParameterValue> LogMethods
        {
            get { return logMethods; }
        }

        private ObservableCollection<ParameterValue> executionModes = new ObservableCollection<ParameterValue>();

        public ObservableCollection<ParameterValue> ExecutionModes
        {
            get { return executionModes; }
        }

        private string ldfVersion;
        
        public string LDFVersion
        {
            get { return ldfVersion; }
        }

        /// <summary>
        /// Not read from the data dictionary; it starts true and changes only through the setter.
        /// </summary>
        private bool isRunAsService = true;

        public bool IsRunAsService
        {
            get { return isRunAsService; }
            set { isRunAsService = value; }
        }

        private int minLogSize;
        public int MinLogSize
        {
            get { return minLogSize; }
        }

        private int maxLogSize;
        public int MaxLogSize
        {
            get { return maxLogSize; }
        }

        private int defaultLogSize;
        public int DefaultLogSize
        {
            get { return defaultLogSize; }
        }
        private string pluginFolder;
        public string PluginFolder
        {
            get { return pluginFolder; }
        }

        private string configFolder;

        public string ConfigFolder
        {
            get { return configFolder; }
        }
        /// <summary>
        /// Also independent of Populate; it starts true.
        /// </summary>
        private bool eventOnPackageDownload = true;

        public bool EventOnPackageDownload
        {
            get { return eventOnPackageDownload; }
            set { eventOnPackageDownload = value; }
        }
        /// <summary>
        /// Public field keyed by each variable's name attribute and filled by Populate.
        /// </summary>
        public Dictionary<string, string> VariableXPaths = new Dictionary<string, string>();
        private bool isSaved;
        public bool IsSaved
        {
            get { return isSaved; }
            set { isSaved = value; }
        }

        #endregion //Properties
    }
}
