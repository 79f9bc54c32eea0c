/*
 * Tests how a single rule counts its memory in two budgets, one for actions and one for match
 * criteria, each capped at 40 units in this data. It refuses changes that would overflow either
 * budget or the scanner's total memory, and actions that are not in the library. It also covers
 * when a rule counts as a trigger rule, what a first rule holds, and that a clone has its own
 * actions.
 */
using System.Collections.Generic;
using System.Linq;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class AdfRuleTests
    {
        /// <summary>
        /// Not readonly because ADFRule takes the global data by ref.
        /// </summary>
        private ADFGlobalData _GlobalData = AdfTestData.Create();

        /// <summary>
        /// Clones the send-string action from the library and sets its text. Its cost is the text
        /// length plus 2: "ABC" costs 5 and "ABCDEF" costs 8.
        /// </summary>
        private ADFAction Text(string value)
        {
            ADFAction text = AdfTestData.Action(_GlobalData, AdfTestData.SendString);
            text.SetCurrentValue(value);
            return text;
        }

        [Fact]
        public void AddActionNumbersTheActionsAndCountsTheirMemory()
        {
            var rule = new ADFRule(ref _GlobalData);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.AddAction(AdfTestData.Action(_GlobalData, AdfTestData.MoveAhead)));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.AddAction(Text("ABC")));

            // Actions are numbered from 1 in the order they are added.
            Assert.Equal(new[] { 1, 2 }, rule.ADFActions.Select(a => a.Index));
            // The move costs 2 and "ABC" costs 5, so 7 units, which is 7 / 40 = 17.5 percent of
            // the action budget. With no string to match, the rule adds 3, giving 10.
            Assert.Equal(7, rule.ActionMemoryUtilized);
            Assert.Equal(17.5, rule.ActionMemoryUtilizedPercentage);
            Assert.Equal(10, rule.RuleMemoryUtilized);
            Assert.True(rule.IsValid);
        }

        [Fact]
        public void AddActionRefusesActionsPastTheMemoryOrOutsideTheLibrary()
        {
            var rule = AdfTestData.Rule(_GlobalData, "", Text("ABC"));
            // A 33-character text costs 35, and 5 + 35 = 40 is refused even though it only reaches
            // the 40-unit cap.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.ACTION_MEMORY_EXCEED, rule.AddAction(Text(new string('x', 33))));
            // Value 0x77 is not in the library, so UNKNOWN_ERROR comes back. Neither refused
            // action changes the 5 units in use.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR, rule.AddAction(new ADFAction(1, "other", 0, "", 0x77, "NONE", "NONE", "", 0)));
            Assert.Equal(5, rule.ActionMemoryUtilized);

            // With 20 units of total memory, the 18-character text alone costs 20 before the
            // rule's 3. The total-memory check refuses it, not the per-rule budget.
            ADFGlobalData small = AdfTestData.Create(totalMemory: 20);
            var paraCat = new ADFParaCat(small);
            paraCat.MemoryRefresh();
            var smallRule = new ADFRule(ref small);
            ADFAction longText = AdfTestData.Action(small, AdfTestData.SendString);
            longText.SetCurrentValue(new string('x', 18));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED, smallRule.AddAction(longText));
        }

        [Fact]
        public void InsertEditAndRemoveKeepTheActionMemory()
        {
            var rule = AdfTestData.Rule(_GlobalData, "", Text("ABC"));
            ADFAction move = AdfTestData.Action(_GlobalData, AdfTestData.MoveAhead);

            // Index 2 lies past the single action and is refused; index 0 puts the move first.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR, rule.InsertAction(2, move));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.InsertAction(0, move));
            Assert.Equal(AdfTestData.MoveAhead, rule.ADFActions[0].ADFValue);
            Assert.Equal(7, rule.ActionMemoryUtilized);

            // Editing replaces the old action's cost with the new one's: 7 - 5 + 8 = 10. A
            // 36-character text would make 2 + 38 = 40, so it is refused.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.EditAction(1, Text("ABCDEF")));
            Assert.Equal(10, rule.ActionMemoryUtilized);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.ACTION_MEMORY_EXCEED, rule.EditAction(1, Text(new string('x', 36))));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR, rule.EditAction(2, Text("A")));

            // Index 2 is past the two actions. Removing the move at 0 leaves 10 - 2 = 8.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR, rule.RemoveAction(2));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.RemoveAction(0));
            Assert.Equal(8, rule.ActionMemoryUtilized);
        }

        [Fact]
        public void StringToMatchIsCutToItsMaximumAndCountedAsCriteria()
        {
            var rule = new ADFRule(ref _GlobalData);
            // The string is cut to the 10-character maximum. Its criteria cost is its length plus
            // 2.5: 10 characters give 12.5, 2 give 4.5, and an empty string costs nothing.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.SetStringToMatch("ABCDEFGHIJKLMN"));
            Assert.Equal("ABCDEFGHIJ", rule.StringToMatch);
            Assert.Equal(12.5, rule.CriteriaMemoryUtilized);

            rule.SetStringToMatch("AB");
            Assert.Equal(4.5, rule.CriteriaMemoryUtilized);
            rule.SetStringToMatch("");
            Assert.Equal(0, rule.CriteriaMemoryUtilized);
        }

        [Fact]
        public void CriteriaMemoryLimitRefusesBarcodesAndStrings()
        {
            var rule = new ADFRule(ref _GlobalData);
            ADFBarcode code128 = _GlobalData.BarcodeTypes[3];
            // Each Code 128 selection costs 1.5, so 27 would make 40.5 and are refused, while 24
            // make 36. Adding "ABC" at 5.5 would then make 41.5, so the string is refused and
            // stays empty.
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.CRITERIA_MEMORY_EXCEED, rule.SetSelectedBarcodes(Enumerable.Repeat(code128, 27).ToList()));
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.SUCCESS, rule.SetSelectedBarcodes(Enumerable.Repeat(code128, 24).ToList()));
            Assert.Equal(36, rule.CriteriaMemoryUtilized);
            Assert.Equal(GlobalEnumerations.ADFReturnCodes.CRITERIA_MEMORY_EXCEED, rule.SetStringToMatch("ABC"));
            Assert.Equal("", rule.StringToMatch);
        }

        [Fact]
        public void CodeLengthSelectionCountsItsCriteriaAndCapsTheLength()
        {
            var rule = new ADFRule(ref _GlobalData);
            // Turning length selection on costs 1.5 and sets the length to 1. A length of 12 is
            // kept, while 56 is not kept and reads back as 0.
            rule.CodeLengthSelection = 1;
            Assert.Equal(1.5, rule.CriteriaMemoryUtilized);
            Assert.Equal(1, rule.BarcodeLength);

            rule.BarcodeLength = 12;
            Assert.Equal(12, rule.BarcodeLength);
            rule.BarcodeLength = 56;
            Assert.Equal(0, rule.BarcodeLength);

            rule.CodeLengthSelection = 0;
            Assert.Equal(0, rule.CriteriaMemoryUtilized);
        }

        [Fact]
        public void TriggerRuleNeedsCode128TheStringLengthAndTheFirstPosition()
        {
            // In the cases below, a trigger rule needs a string to match. Selecting only Code 39,
            // setting a code length of 5 for the two-character "NG", or setting a display position
            // of 3 each turns it off. Code 128, a length of 2 and position option 1 keep it on.
            var rule = new ADFRule(ref _GlobalData);
            Assert.False(rule.IsTriggerRule);
            // Captures the tooltip of a non-trigger rule so the test can check later that it comes
            // back.
            string disabledTooltip = rule.TriggerTooltip;

            rule.SetStringToMatch("NG");
            Assert.True(rule.IsTriggerRule);
            Assert.StartsWith("Print trigger bar code", rule.TriggerTooltip);

            rule.SetSelectedBarcodes(new List<ADFBarcode> { _GlobalData.BarcodeTypes[1] });
            Assert.False(rule.IsTriggerRule);
            Assert.Equal(disabledTooltip, rule.TriggerTooltip);
            rule.SetSelectedBarcodes(new List<ADFBarcode> { _GlobalData.BarcodeTypes[3] });
            Assert.True(rule.IsTriggerRule);

            rule.CodeLengthSelection = 1;
            rule.BarcodeLength = 5;
            Assert.False(rule.IsTriggerRule);
            rule.BarcodeLength = 2;
            Assert.True(rule.IsTriggerRule);

            rule.StringToMatchPositionOption = 1;
            Assert.True(rule.IsTriggerRule);
            rule.StringToMatchPositionDisplay = 3;
            Assert.False(rule.IsTriggerRule);
        }

        [Fact]
        public void FirstRuleHoldsTheDefaultActionAndItsCloneIsIndependent()
        {
            // Passing true gives a rule that starts with the send-remaining action, which costs
            // 0.5.
            var rule = new ADFRule(ref _GlobalData, true) { Name = "First" };
            rule.SetStringToMatch("NG");
            Assert.Equal(AdfTestData.SendRemaining, rule.ADFActions.Single().ADFValue);
            Assert.Equal(0.5, rule.ActionMemoryUtilized);

            // The clone keeps the name, string, criteria and memory, but its action list and
            // actions are its own. Adding an action to the clone leaves the original with one
            // action.
            ADFRule clone = rule.Clone();
            Assert.Equal(rule.RuleMemoryUtilized, clone.RuleMemoryUtilized);
            Assert.True(clone.IsTriggerRule);
            Assert.Equal(rule.TriggerTooltip, clone.TriggerTooltip);
            clone.AddAction(Text("A"));
            Assert.Equal("First", clone.Name);
            Assert.Equal("NG", clone.StringToMatch);
            Assert.Equal(rule.CriteriaMemoryUtilized, clone.CriteriaMemoryUtilized);
            Assert.Single(rule.ADFActions);
            Assert.Equal(2, clone.ADFActions.Count);
            Assert.NotSame(rule.ADFActions[0], clone.ADFActions[0]);
        }
    }
}
