/*
 * Holds the editable UDI parsing state for one device: parsing standards keyed by index, the
 * selected standard and its output fields, usage figures for the UDI memory buffer,
 * session-timeout stepping and field-format options. The constructor seeds values from an
 * IUDIParsingGlobalData and marks the instance supported only when global data and at least one
 * standard are given. Changing the selected index saves the previous standard's edited fields and
 * loads fields for the new one. It then calls RefreshMemory, which reorders rules, hands this
 * instance to MemoryChangeDelegateEvent subscribers and compares Memory with TotalMemoryUsed.
 * IsDefault compares the current settings with the global defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using static NGSolutionGlobals.GlobalEnumerations;

namespace NGSolutionGlobals
{
    /// <summary>
    /// This class contains the Parameter Catalog for UDI
    /// </summary>
    public class UDIParsingParaCat
    {
        #region PRIVATE MEMBERS
        /// <summary>
        /// Set only by the constructor; members that read GlobalData need an instance where this is
        /// true.
        /// </summary>
        private bool isSupported;
        private bool isCriticalPoint;
        private bool isUdiRulesPresent;
        private bool isUndecodableRulesPresent;
        private double memory;
        /// <summary>
        /// IsCriticalPoint turns true once the utilized percentage reaches this value.
        /// </summary>
        private int criticalPointPercentage = 75;
        /// <summary>
        /// -1 means no standard is selected. ResetUdiParsingParaCat and ReorderRules skip work on
        /// the selected standard while it holds this value.
        /// </summary>
        private int parsingStandardIndex = -1;
        private double memoryAvailable;
        private double memoryUtilized;
        private double memoryUtilizedPercentage;
        private double memoryTotalUsed;
        private double sessionTimeOut;
        /// <summary>
        /// Used only to tell whether the session timeout moved up or down, which decides the range
        /// match at boundaries.
        /// </summary>
        private double prevSessionTimeOut;
        private double sessionTimeOutIncrement;
        private double sessionTimeOutLowerRange;
        private double prioritizationTime;
        private IUDIParsingGlobalData globalData;
        private GlobalEnumerations.DataFormattingSettings udiSetting;
        private Dictionary<int, UDIStandard> parsingStandards = new Dictionary<int, UDIStandard>();
        private ObservableCollection<UDIStandard> parsingStandardsRestorePoint = new ObservableCollection<UDIStandard>();
        private ObservableCollection<UDIParsingField> outputFieldsCollection = new ObservableCollection<UDIParsingField>();
        /// <summary>
        /// Backs ParsingStandardDataFields: shallow copies of the matching global standard's
        /// DataSet, rebuilt on each selection change.
        /// </summary>
        private ObservableCollection<UDIParsingField> dataFieldsClone = new ObservableCollection<UDIParsingField>();
        /// <summary>
        /// Built lazily on first read of ParsingStandardSeparatorFields and then reused.
        /// </summary>
        private ObservableCollection<UDIParsingField> separatorFieldsClone;
        private ObservableCollection<UDIOtherSettingsOption> decimalPointContentOptions;
        private ObservableCollection<UDIOtherSettingsOption> discardBarcodesOptions;
        #endregion PRIVATE MEMBERS

        #region PUBLIC
        #region PUBLIC EVENTS
        public event EventHandler MemoryChanged;
        public event EventHandler MemoryAvailableChanged;
        public event EventHandler MemoryUtilizedChanged;
        public event EventHandler MemoryUtilizedPercentageChanged;
        public event EventHandler IsCriticalPointChanged;
        public event EventHandler SelectedParsingStandardIndexChanged;
        public event EventHandler UDISettingChanged;
        public event EventHandler SessionTimeOutIncrementChanged;
        public event EventHandler SessionTimeOutLowerRangeChanged;
        public event EventHandler IsResetToDefault;
        public event MemoryChangeDelegate MemoryChangeDelegateEvent;
        #endregion PUBLIC EVENTS

        #region PUBLIC DELEGATE
        /// <summary>
        /// The parameter is passed by ref, but RefreshMemory passes a local variable, so a handler
        /// that reassigns it does not replace this instance.
        /// </summary>
        public delegate void MemoryChangeDelegate(ref UDIParsingParaCat udiParaCat);
        #endregion PUBLIC DELEGATE

        #region PUBLIC PROPERTIES

        public bool IsDefault
        {
            get
            {
                // Undecodable rules make the catalog non-default whatever the UDI setting is.
                if (UndecodableRulesPresent == true)
                {
                    return false;
                }

                // Only these five UDI-related settings are checked field by field; any other
                // UDISetting, such as NONE, counts as default.
                if (UDISetting == DataFormattingSettings.UDI || UDISetting == DataFormattingSettings.UDI_GS1 || UDISetting == DataFormattingSettings.UDI_ICCBBA || UDISetting == DataFormattingSettings.UDI_BASIC || UDISetting == DataFormattingSettings.COMPLEX_DATA)
                {
                    if (SessionTimeOut != globalData.GlobalSettings.SessionTimeOut.DefaultValue)
                    {
                        return false;
                    }
                    if (PrioritizationTime != globalData.GlobalSettings.PrioritizationTime.DefaultValue)
                    {
                        return false;
                    }
                    // The parenthesis and field-number flags count as default only when false,
                    // which matches ResetUdiParsingParaCat setting both to false.
                    if (IncludeParanthesisInAI == true)
                    {
                        return false;
                    }
                    if (IncludeNumberInAI == true)
                    {
                        return false;
                    }

                    if (ReplaceDecimalPointsValue != globalData.GlobalSettings.FieldFormat.DecimalPointDefaultValue)
                    {
                        return false;
                    }

                    if (DiscardBarcodesNotMatchingWithUdiRuleValue != globalData.GlobalSettings.DiscardBarcodes.DiscardBarcodesDefaultValue)
                    {
                        return false;
                    }

                    // A standard that is enabled makes the catalog non-default even if its own
                    // settings are default.
                    foreach (var item in ParsingStandards.Values)
                    {
                        if (item.IsEnabled == true || item.IsDefault(GlobalData) == false)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else
                    return true;
            }
        }

        public bool IsSupported => isSupported;

        public bool IsRulesPresentInHexBuffer
        {
            get
            {
                return isUdiRulesPresent;
            }
            set
            {
                isUdiRulesPresent = value;
            }
        }
        /// <summary>
        /// Total Memory assigned for UDI buffer
        /// </summary>
        public double Memory
        {
            get
            {
                return memory;
            }

            private set
            {
                memory = value;
                MemoryChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The getter recomputes Memory minus MemoryUtilized on every read and overwrites whatever
        /// the setter stored. For example, Memory 1000 and MemoryUtilized 250 read as 750.
        /// </summary>
        public double MemoryAvailable
        {
            get
            {
                memoryAvailable = Memory - MemoryUtilized;
                return memoryAvailable;
            }

            set
            {
                memoryAvailable = value;
                MemoryAvailableChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public double MemoryUtilized
        {
            get
            {
                return memoryUtilized;
            }

            set
            {
                memoryUtilized = value;

                // With Memory 1000 and 333 utilized, available becomes 667 and the percentage
                // becomes Math.Floor(33.3) = 33. When Memory is 0, the else branch avoids dividing
                // by zero.
                if (Memory > 0 && memoryUtilized >= 0)
                {
                    MemoryAvailable = Memory - memoryUtilized;
                    MemoryUtilizedPercentage = Math.Floor(memoryUtilized / Memory * 100);
                }

                else
                {
                    // Covers zero Memory and negative utilization: all memory counts as available
                    // and the percentage is 0.
                    MemoryAvailable = Memory;
                    MemoryUtilizedPercentage = 0;
                }



                // Raised last, after MemoryAvailable, MemoryUtilizedPercentage and IsCriticalPoint
                // have each raised their own events.
                MemoryUtilizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public double MemoryUtilizedPercentage
        {
            get
            {
                return memoryUtilizedPercentage;
            }

            set
            {
                memoryUtilizedPercentage = value;
                // With the threshold of 75, 75 or more sets IsCriticalPoint to true and 74 sets it
                // to false. IsCriticalPointChanged is raised on every set, even without a change.
                IsCriticalPoint = (memoryUtilizedPercentage >= criticalPointPercentage);
                MemoryUtilizedPercentageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises no event. RefreshMemory reads this after MemoryChangeDelegateEvent subscribers
        /// run to decide whether memory is exceeded.
        /// </summary>
        public double TotalMemoryUsed
        {
            get
            {
                return memoryTotalUsed;
            }

            set => memoryTotalUsed = value;
        }

        public bool IsCriticalPoint
        {
            get { return isCriticalPoint; }
            set
            {
                isCriticalPoint = value;
                IsCriticalPointChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool UndecodableRulesPresent
        {
            get { return isUndecodableRulesPresent; }
            set => isUndecodableRulesPresent = value;
        }

        public bool IncludeParanthesisInAI { get; set; }

        public bool IncludeNumberInAI { get; set; }

        /// <summary>
        /// Session timeOut in Minutes
        /// </summary>
        public double SessionTimeOut
        {
            get { return sessionTimeOut; }
            set
            {
                // The previous value is overwritten even when the new value is equal, and the
                // method returns early in that case without touching the increment or lower range.
                prevSessionTimeOut = sessionTimeOut;
                sessionTimeOut = value;

                if (prevSessionTimeOut == sessionTimeOut)
                    return;

                // Requires GlobalData. The first range that matches sets the increment and lower
                // range; if none matches, both keep their old values.
                if (GlobalData.GlobalSettings.SessionTimeOut.IncrementRanges != null)
                {
                    foreach (UDISessionTimeRange item in GlobalData.GlobalSettings.SessionTimeOut.IncrementRanges)
                    {
                        // The direction picks the range at a shared boundary. With ranges 0–20 and
                        // 20–60, rising from 19 to 20 matches 20–60 (20 >= 20 and 20 < 60), while
                        // falling from 25 to 20 matches 0–20 (20 > 0 and 20 <= 20).
                        if (sessionTimeOut > prevSessionTimeOut)
                        {
                            if ((sessionTimeOut >= item.RangeMin) && (sessionTimeOut < item.RangeMax))
                            {
                                SessionTimeOutIncrement = item.RangeIncrement;
                                SessionTimeOutLowerRange = item.RangeMin;
                                return;
                            }
                        }
                        else
                        {
                            if ((sessionTimeOut > item.RangeMin) && (sessionTimeOut <= item.RangeMax))
                            {
                                SessionTimeOutIncrement = item.RangeIncrement;
                                SessionTimeOutLowerRange = item.RangeMin;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary> Session timeOut Increment (Based on the specified range).
        /// Ex: now sestion timeOut is 5 minutes, In the default range from 0 to 20mins the increment is 1min(i.e previous time +1 and it is happening in session timeOut textbox while giving the same input).
        /// </summary>
        public double SessionTimeOutIncrement
        {
            get { return sessionTimeOutIncrement; }
            set
            {
                sessionTimeOutIncrement = value;
                SessionTimeOutIncrementChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Lower Range of the Session Timeout (on Increment expectation) in minutes.
        /// </summary>
        public double SessionTimeOutLowerRange
        {
            get { return sessionTimeOutLowerRange; }
            set
            {
                sessionTimeOutLowerRange = value;
                SessionTimeOutLowerRangeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prioritization time in Sec
        /// </summary>
        public double PrioritizationTime
        {
            get { return prioritizationTime; }
            // Unlike SessionTimeOut, this raises no event and does no range lookup.
            set
            {
                prioritizationTime = value;
            }
        }

        public int SelectedParsingStandardIndex
        {
            get { return parsingStandardIndex; }
            // Runs UpdateDependantProperties on every set, even for the same index, and passes the
            // old index so the old standard's edits can be saved first.
            set
            {
                int previousIndex = parsingStandardIndex;
                parsingStandardIndex = value;
                UpdateDependantProperties(previousIndex);
                SelectedParsingStandardIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public UDIStandard SelectedParsingStandard
        {
            // Indexes the dictionary directly, so with index -1 or any key that is not present,
            // Dictionary throws KeyNotFoundException.
            get { return ParsingStandards[SelectedParsingStandardIndex]; }
        }

        public IUDIParsingGlobalData GlobalData
        {
            get { return globalData; }
            private set { globalData = value; }
        }

        public GlobalEnumerations.DataFormattingSettings UDISetting
        {
            get { return udiSetting; }
            set
            {
                // The event fires only when the value actually differs.
                bool isChanged = udiSetting != value;
                udiSetting = value;

                if (isChanged)
                {
                    UDISettingChanged?.Invoke(this, EventArgs.Empty);
                }

            }
        }

        public Dictionary<int, UDIStandard> ParsingStandards
        {
            get => parsingStandards;
            set => parsingStandards = value;
        }

        /// <summary>
        /// Bound with drop-down
        /// </summary>
        public ObservableCollection<UDIParsingField> OutputFields
        {
            get => outputFieldsCollection;
            set => outputFieldsCollection = value;
        }

        public ObservableCollection<UDIParsingField> ParsingStandardDataFields
        {
            get => dataFieldsClone;
            set => dataFieldsClone = value;
        }

        public ObservableCollection<UDIParsingField> ParsingStandardSeparatorFields
        {
            get
            {
                // Filled once from GlobalData.CommonFormats.FieldSeperators as shallow copies;
                // later reads return the same collection. There is no setter to rebuild it.
                if (separatorFieldsClone == null)
                {
                    separatorFieldsClone = new ObservableCollection<UDIParsingField>();
                    if (GlobalData.CommonFormats.FieldSeperators != null)
                    {
                        foreach (UDIParsingField item in GlobalData.CommonFormats.FieldSeperators)
                        {
                            separatorFieldsClone.Add(item.ShallowCopy());
                        }
                    }
                }
                return separatorFieldsClone;
            }
        }

        public ObservableCollection<UDIOtherSettingsOption> DecimalPointContentOptions
        {
            get => decimalPointContentOptions;
            set => decimalPointContentOptions = value;
        }
        public ObservableCollection<UDIOtherSettingsOption> DiscardBarcodesOptions
        {
            get => discardBarcodesOptions;
            set => discardBarcodesOptions = value;
        }

        public int ReplaceDecimalPointsValue { get; set; }

        public int DiscardBarcodesNotMatchingWithUdiRuleValue { get; set; }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS
        #endregion PUBLIC METHODS

        #region CONSTRUCTOR
        public UDIParsingParaCat(IUDIParsingGlobalData globalData, Dictionary<int, UDIStandard> standards, int bufferSize)
        {
            // With no global data or an empty standards dictionary, the instance stays unsupported
            // and every other field keeps its initial value.
            if (globalData == null || !standards.Any())
            {
                isSupported = false;
                return;
            }

            // Must be assigned before SessionTimeOut, whose setter reads
            // GlobalData.GlobalSettings.
            this.globalData = globalData;
            SessionTimeOut = globalData.GlobalSettings.SessionTimeOut.DefaultValue;
            PrioritizationTime = globalData.GlobalSettings.PrioritizationTime.DefaultValue;
            ParsingStandards = standards;
            // MemoryUtilized is still 0 here, so MemoryAvailable reads as the full buffer size.
            Memory = bufferSize;
            // Each option is passed through Clone() into a new ObservableCollection owned by this
            // instance.
            DecimalPointContentOptions = new ObservableCollection<UDIOtherSettingsOption>(globalData.GlobalSettings.FieldFormat.DecimalPointContentOptions.Select(x => x.Clone()));
            DiscardBarcodesOptions = new ObservableCollection<UDIOtherSettingsOption>(globalData.GlobalSettings.DiscardBarcodes.DiscardBarcodesOptions.Select(x => x.Clone()));
            isSupported = true;
        }
        #endregion CONSTRUCTOR

        #region RESET METHODS
        /// <summary>
        /// Resets UdiParsingCategory to its default values
        /// </summary>
        public void ResetUdiParsingParaCat()
        {
            // Standards are reset first so that OutputFields below is rebuilt from the selected
            // standard's reset DataSet.
            foreach (UDIStandard item in ParsingStandards.Values)
            {
                item.ResetUdiStandard();
            }

            if (SelectedParsingStandardIndex != -1)
            {
                // This must come before RefreshMemory. RefreshMemory calls ReorderRules, which
                // writes OutputFields back into the selected DataSet, and the old output fields
                // would otherwise replace the reset data.
                OutputFields = new ObservableCollection<UDIParsingField>(SelectedParsingStandard.DataSet);
            }

            if (UDISetting != GlobalEnumerations.DataFormattingSettings.NONE)
            {
                RefreshMemory();
            }

            // Going through the setter recomputes the increment and lower range whenever the
            // timeout actually changes.
            SessionTimeOut = globalData.GlobalSettings.SessionTimeOut.DefaultValue;
            PrioritizationTime = globalData.GlobalSettings.PrioritizationTime.DefaultValue;
            IncludeParanthesisInAI = false;
            IncludeNumberInAI = false;
            ReplaceDecimalPointsValue = globalData.GlobalSettings.FieldFormat.DecimalPointDefaultValue;
            DiscardBarcodesNotMatchingWithUdiRuleValue = globalData.GlobalSettings.DiscardBarcodes.DiscardBarcodesDefaultValue;
            // Raised only after every value has been restored, so handlers see the defaults.
            IsResetToDefault?.Invoke(this, EventArgs.Empty);
        }
        #endregion RESET METHODS

        #region MEMORY MANAGEMENT

        /// <summary>
        /// Method to remove a rule from the selected rules
        /// </summary>
        /// <param name="ruleIndex">Rule Index</param>
        public void RemoveRule(int ruleIndex)
        {
            // Needs a selected standard. The standard's RemoveRule reports whether the memory
            // figures must be recomputed.
            bool hexBufferRefreshReq = SelectedParsingStandard.RemoveRule(ruleIndex);
            if (hexBufferRefreshReq)
            {
                RefreshMemory();
            }
        }

        /// <summary>
        /// Method to refresh the memory stats for selected rules
        /// </summary>
        public GlobalEnumerations.UDIReturnCodes RefreshMemory()
        {
            // Runs first so that DataSet contents and field indexes match OutputFields before
            // subscribers compute usage.
            ReorderRules();
            UDIParsingParaCat udiParaCat = this;
            MemoryChangeDelegateEvent?.Invoke(ref udiParaCat);
            // For example, Memory 1000 with TotalMemoryUsed 1200 returns TOTAL_MEMORY_EXCEED,
            // while equal values return SUCCESS.
            if (Memory - TotalMemoryUsed < 0)
            {
                return GlobalEnumerations.UDIReturnCodes.TOTAL_MEMORY_EXCEED;
            }
            return GlobalEnumerations.UDIReturnCodes.SUCCESS;
        }


        #endregion MEMORY MANAGEMENT

        #region Private methods

        private void UpdateDependantProperties(int previousIndex)
        {
            // Finds the global template standard with the same AttributeID. SingleOrDefault throws
            // InvalidOperationException if more than one matches, and no match raises
            // ApplicationException.
            UDIStandard udiStandard = GlobalData.UDIStandards.Where(o => o.AttributeID == SelectedParsingStandard.AttributeID).SingleOrDefault();

            if (udiStandard == null)
            {
                throw new System.ApplicationException("UDI Parsing Standard should not be null.");
            }

            if (previousIndex != -1)
            {
                // Only a non-default previous standard keeps its edited OutputFields; a default
                // one keeps its existing DataSet.
                if (ParsingStandards[previousIndex].IsDefault(GlobalData) == false)
                {
                    ParsingStandards[previousIndex].DataSet = OutputFields.ToList();
                }
            }

            ObservableCollection<UDIParsingField> outputFields = new ObservableCollection<UDIParsingField>();

            // A default standard starts from shallow copies of the template's DefaultFields.
            // Otherwise a new collection is built over the saved DataSet's field objects.
            if (SelectedParsingStandard.IsDefault(GlobalData) == true)
            {
                foreach (UDIParsingField item in udiStandard.DefaultFields)
                {
                    outputFields.Add(item.ShallowCopy());
                }
            }
            else
            {
                outputFields = new ObservableCollection<UDIParsingField>(SelectedParsingStandard.DataSet);
            }

            OutputFields = outputFields;

            // The data-field list is always rebuilt from the template's DataSet, whichever branch
            // filled OutputFields.
            ObservableCollection<UDIParsingField> dataFields = new ObservableCollection<UDIParsingField>();

            foreach (UDIParsingField item in udiStandard.DataSet)
            {
                dataFields.Add(item.ShallowCopy());
            }

            ParsingStandardDataFields = dataFields;
            // Through ReorderRules, this also writes the new OutputFields into the selected
            // standard's DataSet.
            RefreshMemory();
        }

        #endregion Private methods

        /// <summary>
        /// Copies OutputFields into the selected standard, then numbers each standard's fields 0,
        /// 1, 2 and so on in DataSet order. For example, a DataSet of [A, B, C] gets indexes 0, 1
        /// and 2.
        /// </summary>
        public void ReorderRules()
        {
            if (SelectedParsingStandardIndex != -1)
            {
                SelectedParsingStandard.DataSet = OutputFields.ToList();
            }

            foreach (UDIStandard rule in ParsingStandards.Values)
            {
                int index = 0;
                foreach (UDIParsingField field in rule.DataSet)
                {
                    field.Index = index;
                    index++;
                }
            }
        }
        /// <summary>
        /// Returns an empty string when date formatting is unsupported. A single-character
        /// separator is inserted after each date token, and "Space" counts as a single space. Names
        /// starting with "No " return the field name unchanged, and any other separator name is
        /// appended as a label.
        /// </summary>
        public string DateFieldFormatDisplay(UDIParsingField field, UDIParsingField formatingField)
        {
            if (globalData.IsDateFormattingSupported)
            {
                string fieldName = field.FieldName;
                string seperator = formatingField.FieldName;
                if (seperator == "Space")
                    seperator = " ";
                if (seperator.Length == 1)
                {
                    // For "YYMMDD" with "/", the replacements give "YYMM/DD", then "YYMM/DD/",
                    // then "YY/MM/DD/". The next line drops the trailing character to return
                    // "YY/MM/DD".
                    fieldName = fieldName.Replace("MM", "MM" + seperator).Replace("DD", "DD" + seperator).Replace("YY", "YY" + seperator);
                    return fieldName.Substring(0, fieldName.Length - 1);
                }
                else if (seperator.StartsWith("No "))
                {
                    return fieldName;
                }
                else
                {
                    return fieldName + "  Seperator : " + seperator;
                }
            }
            else
            {
                return "";
            }
        }
        #endregion PUBLIC
    }
}
