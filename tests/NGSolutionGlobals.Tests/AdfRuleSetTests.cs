/*
 * Tests how a parameter category tracks the memory of its rule sets. Each rule's cost, worked out
 * in AdfRuleTests, is added into the category and set against the scanner's total memory, and a
 * rule that would not fit is refused. Rules can also be moved in from another global data
 * instance, switched, removed and cleaned. The category can back up its data-formatting state and
 * restore it later. Each test starts from a fresh category that holds the Default set and set 1
 * over a 300-unit buffer.
 */
using System.Collections.Generic;
using System.Linq;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class AdfRuleSetTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each fact, so each test gets its own
        /// global data. A change such as the TotalMemory cut below does not carry over to other
        /// tests.
        /// </summary>
        private readonly ADFGlobalData _GlobalData = AdfTestData.Create();
        private readonly ADFParaCat _ParaCat;

        public AdfRuleSetTests()
        {
            _ParaCat = new ADFParaCat(_GlobalData);
            _ParaCat.AddRuleSet(0, _GlobalData.ADFRuleSets[0]);
            _ParaCat.AddRuleSet(1, _GlobalData.ADFRuleSets[1]);
        }

        /// <summary>
        /// Builds the rule used throughout: match "NG", move ahead 5, then send the rest. It costs
        /// 10 units: 4.5 for the two-character string, 2 for the move, 0.5 for send-remaining, and
        /// the 3 that every rule adds.
        /// </summary>
        private ADFRule MoveRule(ADFGlobalData globalData)
        {
            ADFAction move = AdfTestData.Action(globalData, AdfTestData.MoveAhead);
            move.SetCurrentValue(5);
            return AdfTestData.Rule(globalData, "NG", move, AdfTestData.Action(globalData, AdfTestData.SendRemaining));
        }

        [Fact]
        public void AddRuleCountsTheRuleInTheParameterCategory()
        {
            Assert.True(_ParaCat.IsDefault);
            ADFRule rule = MoveRule(_GlobalData);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, _ParaCat.RuleSets[0].AddRule(ref rule));

            Assert.Same(rule, _ParaCat.RuleSets[0].Rules.Single());
            Assert.Equal(10, rule.RuleMemoryUtilized);
            // The category adds 1 to the cost of its rules, so one 10-unit rule in Default makes
            // 11. That leaves 300 - 11 = 289, both in the category and in the global data.
            Assert.Equal(11, _ParaCat.MemoryUtilized);
            Assert.Equal(289, _ParaCat.MemoryAvailable);
            Assert.Equal(289, _GlobalData.TotalADFMemoryLeft);
            // The percentage is taken against the total memory: 11 / 300 * 100 is about 3.67.
            Assert.Equal(11 / 3.0, _ParaCat.MemoryUtilizedPercentage, 6);
            Assert.False(_ParaCat.IsDefault);
        }

        [Fact]
        public void RulesOutsideTheDefaultRuleSetAddTheirSeparators()
        {
            ADFRule rule = MoveRule(_GlobalData);
            rule.ADFRuleSet = 1;
            _ParaCat.RuleSets[1].AddRule(ref rule);
            // Outside Default the same rule costs 2 more, 12, and set 1 adds 1 once it holds a
            // rule, so the category uses 1 + 12 + 1 = 14. An empty set 1, as in the test above,
            // adds nothing.
            Assert.Equal(12, rule.RuleMemoryUtilized);
            Assert.Equal(14, _ParaCat.MemoryUtilized);

            // A set number that is already present is refused, and removing set 4, which was never
            // added, fails. Removing set 1 drops both its rule and its extra unit, leaving the
            // base of 1.
            Assert.False(_ParaCat.AddRuleSet(1, "again"));
            Assert.False(_ParaCat.RemoveRuleSet(4));
            Assert.True(_ParaCat.RemoveRuleSet(1));
            Assert.Equal(1, _ParaCat.MemoryUtilized);
        }

        [Fact]
        public void AddRuleMovesARuleToAnotherScannersGlobalData()
        {
            ADFGlobalData source = AdfTestData.Create();
            ADFAction character = AdfTestData.Action(source, AdfTestData.SendChar);
            character.SetCurrentValue("#");
            ADFAction key = AdfTestData.Action(source, AdfTestData.SendKey);
            key.SetCurrentValue(key.KeyCodeList[2]);
            ADFAction beep = AdfTestData.Action(source, AdfTestData.Beep);
            beep.CurrentValue = 2;
            ADFRule rule = AdfTestData.Rule(source, "NG", AdfTestData.Action(source, AdfTestData.MoveAhead), character, key, beep);
            rule.SetSelectedBarcodes(new List<ADFBarcode> { source.BarcodeTypes[3] });
            rule.StringToMatchPositionOption = 1;
            rule.Name = "Moved";

            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, _ParaCat.RuleSets[0].AddRule(ref rule));
            // Adding rebinds the rule to this category's global data and replaces its barcodes
            // with the target's own instance under the same key. The name and the position option
            // carry over.
            Assert.Same(_GlobalData, rule.GlobalData);
            Assert.Same(_GlobalData.BarcodeTypes[3], rule.SelectedBarcodes.Single());
            Assert.Equal("Moved", rule.Name);
            Assert.Equal(1, rule.StringToMatchPositionOption);
            // The actions are rebuilt against the target library. The move, which was never given
            // a value, shows 1, and the key and the beep show the captions of the values chosen
            // above.
            Assert.Equal(new[] { "1. Move ahead N characters <1>", "2. Send character <#>", "3. Send key <Tab>", "4. Sound beep <High>" },
                rule.ADFActions.Select(a => a.DisplayNameWithValue));
            Assert.Equal(rule.RuleMemoryUtilized + 1, _ParaCat.MemoryUtilized);
        }

        [Fact]
        public void AddRuleRefusesWhatTheOtherGlobalDataCannotHold()
        {
            // All three cases below are refused. First, the target library has no replace action.
            // Second, the target offers a single position option while the rule's data offers two.
            // Third, an 11-unit buffer cannot take 1 + 10, even though that would reach the total
            // exactly.
            ADFGlobalData withoutReplace = AdfTestData.Create(withReplace: false);
            var paraCat = new ADFParaCat(withoutReplace);
            paraCat.AddRuleSet(0, "Default");
            ADFAction replace = AdfTestData.Action(_GlobalData, AdfTestData.Replace);
            ADFRule rule = AdfTestData.Rule(_GlobalData, "", replace);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.INCOMPATIBLE, paraCat.RuleSets[0].AddRule(ref rule));

            ADFGlobalData onePosition = AdfTestData.Create(positionOptions: 1);
            paraCat = new ADFParaCat(onePosition);
            paraCat.AddRuleSet(0, "Default");
            rule = MoveRule(_GlobalData);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.INCOMPATIBLE, paraCat.RuleSets[0].AddRule(ref rule));
            // An incompatible rule is not added to the set.
            Assert.Empty(paraCat.RuleSets[0].Rules);

            ADFGlobalData small = AdfTestData.Create(totalMemory: 11);
            paraCat = new ADFParaCat(small);
            paraCat.AddRuleSet(0, "Default");
            rule = MoveRule(small);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED, paraCat.RuleSets[0].AddRule(ref rule));
        }

        [Fact]
        public void SwitchRemoveAndCleanRules()
        {
            ADFRuleSet ruleSet = _ParaCat.RuleSets[0];
            ADFRule first = MoveRule(_GlobalData);
            ruleSet.AddRule(ref first);
            // AddRule with no argument appends an empty rule after the first one.
            ruleSet.AddRule();

            // With only two rules, index 2 is out of range, so the switch fails and changes
            // nothing.
            Assert.False(ruleSet.SwitchRule(0, 2));
            Assert.True(ruleSet.SwitchRule(0, 1));
            Assert.Same(first, ruleSet.Rules[1]);

            // After the switch the empty rule sits at index 0; CleanInvalidRules drops it and
            // keeps the first rule.
            ruleSet.CleanInvalidRules();
            Assert.Same(first, ruleSet.Rules.Single());
            Assert.False(ruleSet.RemoveRule(1));
            Assert.True(ruleSet.RemoveRule(0));
            // Removing the last rule brings the category back to its base cost of 1.
            Assert.Equal(1, _ParaCat.MemoryUtilized);
        }

        [Fact]
        public void RulesExceedBufferSizeWhenTheBufferShrinks()
        {
            ADFRule rule = MoveRule(_GlobalData);
            _ParaCat.RuleSets[0].AddRule(ref rule);
            Assert.False(_ParaCat.RulesExceedBufferSize);

            // After the buffer is cut to 10 and MemoryRefresh runs, the 11 units in use exceed the
            // buffer, and MemoryAvailable reads 10 - 11 = -1.
            _GlobalData.TotalMemory = 10;
            _ParaCat.MemoryRefresh();
            Assert.True(_ParaCat.RulesExceedBufferSize);
            Assert.Equal(-1, _ParaCat.MemoryAvailable);
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpAdfRulesOfANearlyFullBuffer()
        {
            // A 30-unit buffer holds 1 for the base, 10 for the Default rule, 12 for the rule in
            // set 1 and 1 for set 1 itself: 24 in all.
            ADFGlobalData globalData = AdfTestData.Create(totalMemory: 30);
            var paraCat = new ADFParaCat(globalData);
            paraCat.AddRuleSet(0, "Default");
            paraCat.AddRuleSet(1, "ADF Ruleset 1");
            ADFRule rule = MoveRule(globalData);
            paraCat.RuleSets[0].AddRule(ref rule);
            rule = MoveRule(globalData);
            rule.ADFRuleSet = 1;
            paraCat.RuleSets[1].AddRule(ref rule);
            paraCat.ADFSetting = GlobalEnumerations.DataFormattingSettings.ADF;
            Assert.Equal(24, paraCat.MemoryUtilized);

            // The backup is taken before the rules are cleared; after ClearADFRules with a non-ADF
            // setting, the category reports its default state.
            paraCat.BackupModifyDataState();
            paraCat.ClearADFRules();
            paraCat.ADFSetting = GlobalEnumerations.DataFormattingSettings.APPEND_TAB;
            Assert.True(paraCat.IsDefault);

            // Restore brings back the ADF setting and both rules, with the same 24 units in use.
            // The restored rules are new objects, not the ones that were added.
            paraCat.RestoreModifyDataState();
            Assert.Equal(GlobalEnumerations.DataFormattingSettings.ADF, paraCat.ADFSetting);
            Assert.Equal("NG", paraCat.RuleSets[1].Rules.Single().StringToMatch);
            Assert.NotSame(rule, paraCat.RuleSets[1].Rules.Single());
            Assert.Single(paraCat.RuleSets[0].Rules);
            Assert.Equal(24, paraCat.MemoryUtilized);
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpPrefixAndSuffixes()
        {
            Dictionary<int, ADFKeyCode> keys = _GlobalData.KeyCodeGroups[1].KeyCodes;
            _ParaCat.SupportSuffix2 = true;
            // Restoring before any backup leaves the setting at DEFAULT.
            _ParaCat.RestoreModifyDataState();
            Assert.Equal(GlobalEnumerations.DataFormattingSettings.DEFAULT, _ParaCat.ADFSetting);

            _ParaCat.ADFSetting = GlobalEnumerations.DataFormattingSettings.PREFIX_SUFFIX;
            _ParaCat.Prefix = keys[1];
            _ParaCat.Suffix1 = keys[2];
            _ParaCat.Suffix2 = keys[1];
            _ParaCat.PrefixSuffixSetting = GlobalEnumerations.PrefixSuffixSettings.PREFIX_SUFFIX1_SUFFIX2;
            // The prefix, both suffixes and the prefix/suffix setting are captured here and
            // cleared below, and the restore must put back the same key code instances.
            _ParaCat.BackupModifyDataState();

            _ParaCat.ADFSetting = GlobalEnumerations.DataFormattingSettings.DEFAULT;
            _ParaCat.Prefix = _ParaCat.Suffix1 = _ParaCat.Suffix2 = null;
            _ParaCat.PrefixSuffixSetting = GlobalEnumerations.PrefixSuffixSettings.NONE;
            _ParaCat.RestoreModifyDataState();

            Assert.Equal(GlobalEnumerations.DataFormattingSettings.PREFIX_SUFFIX, _ParaCat.ADFSetting);
            Assert.Same(keys[1], _ParaCat.Prefix);
            Assert.Same(keys[2], _ParaCat.Suffix1);
            Assert.Same(keys[1], _ParaCat.Suffix2);
            Assert.Equal(GlobalEnumerations.PrefixSuffixSettings.PREFIX_SUFFIX1_SUFFIX2, _ParaCat.PrefixSuffixSetting);
        }
    }
}
