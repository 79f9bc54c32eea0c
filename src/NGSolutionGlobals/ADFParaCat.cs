/*
 * Keeps the ADF rule sets of one parameter catalog, totals the memory their rules take, and saves
 * and restores the data formatting state. One handler computes the total. It runs when the global
 * data raises MemoryChangedEvent and when MemoryRefresh is called after rule sets are removed or
 * emptied. The result passes through the MemoryUtilized setter into the percentage and available
 * figures, and back into the global data's TotalADFMemoryLeft. BackupModifyDataState must run
 * before RestoreModifyDataState. Both copy rules by cloning, so the saved rules and the live ones
 * never share instances.
 */
using System;
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    public class ADFParaCat
    {
        private Dictionary<int, ADFRuleSet> _RuleSets = new Dictionary<int, ADFRuleSet>();        
        private ADFGlobalData _GlobalData;
        private bool _IsValid;
        private GlobalEnumerations.PrefixSuffixSettings _PrefixSuffixSettingRestorePoint = GlobalEnumerations.PrefixSuffixSettings.NONE;

        private GlobalEnumerations.DataFormattingSettings _ADFSettingRestorePoint;
        private ADFKeyCode _PrefixRestorePoint;
        private ADFKeyCode _Suffix1RestorePoint;
        private ADFKeyCode _Suffix2RestorePoint;
        private GlobalEnumerations.DataFormattingSettings _ADFSetting;
        private bool _IsPrefixSuffixRequired;
        private double _MemoryUtilized;
        private double _MemoryAvailable;
        private double _MemoryUtilizedPercentage;

        /// <summary>
        /// Saved clones of the rules, kept by the same indexes as the live rule sets. Each entry is
        /// made once and then refilled on every ADF backup.
        /// </summary>
        private Dictionary<int, ADFRuleSet> _RuleSetsRestorePoint = new Dictionary<int, ADFRuleSet>();

        /// <summary>
        /// An invalid or null global data leaves _GlobalData null. Memory and the figures built on
        /// it read _GlobalData, so they need a catalog built from valid data.
        /// </summary>
        public ADFParaCat(ADFGlobalData  GlobalData)
        {
            if (GlobalData != null && GlobalData.IsValid)
            {
                _GlobalData = GlobalData;
                _IsValid = true;
                _GlobalData.MemoryChangedEvent += new EventHandler(_GlobalData_MemoryChangedEvent);
            }
            else
            {
                _IsValid = false;
            }
        }

        /// <summary>
        /// Sums the memory of every rule in every non-null rule set, starting from 1. Each rule
        /// outside rule set 0 adds one more. For example, rules of 10 and 6 in set 0 and a rule of
        /// 4 in set 1 give 1 + 10 + 6 + 4 + 1 = 22. Setting MemoryUtilized then updates the
        /// percentage and available figures before the shared pool is written.
        /// </summary>
        private void _GlobalData_MemoryChangedEvent(object sender, EventArgs e)
        {
            double memoryUtilized = 1;

            foreach (int ruleNo in _RuleSets.Keys)
            {
                ADFRuleSet ruleSet = _RuleSets[ruleNo];
                if (ruleSet != null)
                {
                    foreach (ADFRule rule in ruleSet.Rules)
                    {
                        memoryUtilized += rule.RuleMemoryUtilized + (ruleNo == 0 ? 0 : 1); // If ruleNo = 0 then the action separator for rule 0 should not be considered.
                    }
                }
            }

            MemoryUtilized = memoryUtilized;
            GlobalData.TotalADFMemoryLeft = MemoryAvailable; // Update globalData instance at shared memory pool.
        }

        /// <summary>
        /// An unknown index returns false and leaves the memory figures untouched. A removal
        /// recalculates them at once.
        /// </summary>
        public bool RemoveRuleSet(int RuleSetIndex)
        {
            if (_RuleSets.ContainsKey(RuleSetIndex))
            {
                _RuleSets.Remove(RuleSetIndex);
                MemoryRefresh();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Runs the same recalculation the memory event triggers, for changes made here rather than
        /// through the global data.
        /// </summary>
        public void MemoryRefresh()
        {
            _GlobalData_MemoryChangedEvent(this, new EventArgs());
        }

        /// <summary>
        /// An existing index is never replaced, and the call returns false. The new set receives
        /// the catalog's own global data field by reference. Memory is not recalculated, since an
        /// empty set adds nothing.
        /// </summary>
        public bool AddRuleSet(int RuleSetIndex, string Name)
        {
            if (_RuleSets.ContainsKey(RuleSetIndex))
                return false;
            else
            {
                _RuleSets.Add(RuleSetIndex, new ADFRuleSet(RuleSetIndex, Name, ref _GlobalData));
                return true;
            }
        }

        /// <summary>
        /// Applies the setting saved by the last backup through the ADFSetting setter, so
        /// ADFSettingChanged fires when the setting differs. Any value not listed falls back to
        /// DEFAULT.
        /// </summary>
        public void RestoreModifyDataState()
        {
            switch (_ADFSettingRestorePoint)
            {
                case GlobalEnumerations.DataFormattingSettings.DEFAULT:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.DEFAULT;
                    break;
                case GlobalEnumerations.DataFormattingSettings.APPEND_TAB:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.APPEND_TAB;
                    break;
                case GlobalEnumerations.DataFormattingSettings.APPEND_ENTER:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.APPEND_ENTER;
                    break;
                case GlobalEnumerations.DataFormattingSettings.ADF:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.ADF;
                    // Clearing first means the restored rules replace the current ones rather than
                    // add to them. Clearing also refreshes memory.
                    ClearADFRules();

                    foreach (int ruleSetIndex in _RuleSetsRestorePoint.Keys)
                    {
                        foreach (ADFRule rule in _RuleSetsRestorePoint[ruleSetIndex].Rules) // Restore point saved rules
                        {
                            // The saved rule is cloned again, so the restore point stays intact
                            // for a later restore. Every saved index must still exist in RuleSets,
                            // or the lookup throws.
                            ADFRule newRule = rule.Clone();
                            RuleSets[ruleSetIndex].AddRule(ref newRule);
                        }
                    }

                    break;
                case GlobalEnumerations.DataFormattingSettings.PREFIX_SUFFIX:
                    
                    // With no saved prefix, the method returns before changing anything, including
                    // ADFSetting.
                    if (_PrefixRestorePoint == null)
                        return;

                    Prefix = _PrefixRestorePoint;
                    Suffix1 = _Suffix1RestorePoint;
                    // Suffix2 is restored only when Suffix2 is supported at restore time.
                    if (SupportSuffix2) Suffix2 = _Suffix2RestorePoint;

                    PrefixSuffixSetting = _PrefixSuffixSettingRestorePoint;
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.PREFIX_SUFFIX;
                    break;
                case GlobalEnumerations.DataFormattingSettings.COMPLEX_DATA:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.COMPLEX_DATA;
                    break;
                default:
                    ADFSetting = GlobalEnumerations.DataFormattingSettings.DEFAULT;
                    break;
            }
        }

        /// <summary>
        /// The setting is always recorded. Only ADF and PREFIX_SUFFIX save extra state, and for
        /// other settings the earlier saved rules or prefix values stay as they were.
        /// </summary>
        public void BackupModifyDataState()
        {
            _ADFSettingRestorePoint = ADFSetting;

            switch (ADFSetting)
            {
                case GlobalEnumerations.DataFormattingSettings.ADF:
                    foreach (int ruleSetIndex in RuleSets.Keys)
                    {
                        if (!_RuleSetsRestorePoint.ContainsKey(ruleSetIndex)) // No restore point currently exist
                        {
                            // The property is copied to a local because a property cannot be
                            // passed by ref.
                            ADFGlobalData globalData = GlobalData;
                            _RuleSetsRestorePoint.Add(ruleSetIndex, new ADFRuleSet(ruleSetIndex, RuleSets[ruleSetIndex].Name, ref globalData));
                        }

                        _RuleSetsRestorePoint[ruleSetIndex].Rules.Clear();

                        foreach (ADFRule rule in RuleSets[ruleSetIndex].Rules) // Save current rules
                        {
                            // Clones are stored so that later edits to the live rules do not reach
                            // the restore point.
                            _RuleSetsRestorePoint[ruleSetIndex].Rules.Add(rule.Clone());
                        }
                    }

                    break;
                case GlobalEnumerations.DataFormattingSettings.PREFIX_SUFFIX:
                    _PrefixSuffixSettingRestorePoint = PrefixSuffixSetting;
                    _PrefixRestorePoint = Prefix;
                    _Suffix1RestorePoint = Suffix1;
                    if (SupportSuffix2) _Suffix2RestorePoint = Suffix2;
                    break;
            }
        }

        public bool IsValid
        {
            get { return _IsValid; }
        }

        public ADFGlobalData GlobalData
        {
            get { return _GlobalData; }
        }

        public Dictionary<int, ADFRuleSet> RuleSets
        {
            get { return _RuleSets; }
            // The new rules are pointed at this catalog's global data. The shared pool is updated
            // inside the loop, so an empty dictionary leaves it unchanged. MemoryUtilized is not
            // recalculated here, so call MemoryRefresh for that.
            set
            {
                _RuleSets = value;

                foreach (ADFRuleSet ruleSet in _RuleSets.Values)
                {
                    foreach (ADFRule rule in ruleSet.Rules)
                    {
                        rule.GlobalData = GlobalData;
                    }

                    GlobalData.TotalADFMemoryLeft = (Memory - MemoryUtilized);
                }
            }
        }

        public ADFKeyCode PrefixDefault { get; set; }

        public ADFKeyCode Suffix1Default { get; set; }

        public ADFKeyCode Suffix2Default { get; set; }

        /// <summary>
        /// The rule sets themselves remain and only their rules go. The refresh brings the total
        /// back to the base of 1.
        /// </summary>
        public void ClearADFRules()
        {
            foreach (ADFRuleSet ruleSet in RuleSets.Values)
            {
                ruleSet.Rules.Clear();
            }

            MemoryRefresh();
        }

        public event EventHandler ADFSettingChanged;

        public GlobalEnumerations.DataFormattingSettings ADFSetting
        {
            get { return _ADFSetting; }
            // The event fires before the field changes, so a handler that reads ADFSetting still
            // sees the old value.
            set 
            {
                if (_ADFSetting != value && ADFSettingChanged != null)
                    ADFSettingChanged(this, EventArgs.Empty);

                _ADFSetting = value; 
            }
        }

        /// <summary>
        /// Sets the value without raising ADFSettingChanged, for callers that must not trigger the
        /// handlers' reactions.
        /// </summary>
        public void SetADFSettingsWithoutReset(GlobalEnumerations.DataFormattingSettings ADFSetting)
        {
            _ADFSetting = ADFSetting;
        }

        public bool SupportSuffix2 { get; set; }

        public ADFKeyCode Suffix1 { get; set; }

        public ADFKeyCode Suffix2 { get; set; }

        public ADFKeyCode Prefix { get; set; }

        public GlobalEnumerations.PrefixSuffixSettings PrefixSuffixSetting { get; set; }

        public event EventHandler MemoryChanged;
        public event EventHandler MemoryAvailableChanged;
        public event EventHandler MemoryUtilizedChanged;
        public event EventHandler MemoryUtilizedPercentageChanged;

        public bool IsPrefixSuffixRequired
        {
            get { return _IsPrefixSuffixRequired; }
            set { _IsPrefixSuffixRequired = value; }
        }

        public double Memory
        {
            get { return _GlobalData.TotalMemory; }
            set
            {
                if (MemoryChanged != null)
                    MemoryChanged(this, EventArgs.Empty);
            }
        }

        public double MemoryUtilized
        {
            get { return _MemoryUtilized; }
            // The utilized event fires first, and the percentage and available figures follow.
            // With Memory 300 and 22 used, the percentage is about 7.33 and 278 is available. A
            // Memory of 0 or less, or a negative total, gives 0 percent and the whole Memory as
            // available.
            set
            {
                _MemoryUtilized = value;

                if (MemoryUtilizedChanged != null)
                    MemoryUtilizedChanged(this, EventArgs.Empty);

                if (Memory > 0 && _MemoryUtilized >= 0)
                {
                    MemoryUtilizedPercentage = ((_MemoryUtilized / Memory) * 100);
                    MemoryAvailable = (Memory - _MemoryUtilized);
                }
                else
                {
                    MemoryUtilizedPercentage = 0;
                    MemoryAvailable = Memory;
                }
            }
        }

        public double MemoryAvailable
        {
            get { return (Memory - _MemoryUtilized); }
            set
            {
                _MemoryAvailable = value;
                if (MemoryAvailableChanged != null)
                    MemoryAvailableChanged(this, EventArgs.Empty);
            }
        }

        public bool RulesExceedBufferSize
        {
            // A total equal to Memory still fits, and only a larger one exceeds it.
            get { return (_MemoryUtilized > Memory); }
        }

        public double MemoryUtilizedPercentage
        {
            get { return _MemoryUtilizedPercentage; }
            set
            {
                _MemoryUtilizedPercentage = value;
                if (MemoryUtilizedPercentageChanged != null)
                    MemoryUtilizedPercentageChanged(this, EventArgs.Empty);
            }
        }

        public bool IsDefault
        {
            // True when no rule set holds a rule, including when there are no rule sets at all.
            get
            {
                foreach (ADFRuleSet ruleSet in RuleSets.Values)
                {
                    if (ruleSet.Rules.Count > 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
