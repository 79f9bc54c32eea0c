/*
 * Builds the ADF global data used by every ADF test: two barcodes, one group of two key codes, and
 * an action library of six or seven actions whose ADF values are named by the constants. Create's
 * parameters set the total memory, whether the replace action exists and how many string position
 * options there are. The rule set tests use them to build targets that cannot hold a rule. Action
 * and Rule clone actions from that library and assemble rules from them.
 */
using System.Collections.Generic;
using System.Linq;
using NGSolutionGlobals;

namespace NGSolutionGlobals.Tests
{
    /// <summary>
    /// Builds the ADF global data of a scanner as the configuration tool loads it
    /// </summary>
    internal static class AdfTestData
    {
        /// <summary>
        /// ADF values of the library actions, used to look actions up; 224 is the send-remaining
        /// action that a first rule starts with.
        /// </summary>
        public const int SendRemaining = 224, MoveAhead = 0x10, SendChar = 0x51, SendString = 0x33, SendKey = 0x52, Beep = 0x60, Replace = 0x34;

        public static ADFGlobalData Create(int totalMemory = 300, bool withReplace = true, int positionOptions = 2)
        {
            // The dictionary keys are 3 and 1, so tests reach Code 128 through BarcodeTypes[3].
            var barcodes = new Dictionary<int, ADFBarcode>
            {
                { 3, new ADFBarcode("CODE128", "Code 128", 0, 3, 1, "") },
                { 1, new ADFBarcode("CODE39", "Code 39", 0, 1, 2, "") }
            };

            var keyCodes = new ADFKeyCodes();
            keyCodes.AddKeyCodeGroup(1, "Control Keys", 0);
            keyCodes.KeyCodeGroups[1].AddKeyCode(1, new ADFKeyCode("Enter", 0, 1, 13, "Enter key", 0));
            keyCodes.KeyCodeGroups[1].AddKeyCode(2, new ADFKeyCode("Tab", 0, 2, 9, "Tab key", 0));

            var library = new ADFActionLibrary();
            library.AddADFAction(new ADFAction(1, "all remaining data", 0, "", SendRemaining, "NONE", "NONE", "", 0), 1, "Send", 0);
            // The move action takes a value in the range 1 to 99.
            library.AddADFAction(new ADFAction(2, "ahead N characters", 0, "", MoveAhead, "RANGE", "RANGE", "", 0) { Min = 1, Max = 99 }, 2, "Move Cursor", 0);
            library.AddADFAction(new ADFAction(3, "character", 0, "", SendChar, "CHAR", "CHAR", "", 0), 1, "Send", 0);
            library.AddADFAction(new ADFAction(4, "string", 0, "", SendString, "STRING", "STRING", "", 0), 1, "Send", 0);
            library.AddADFAction(new ADFAction(5, "key", 0, "", SendKey, "KEYCODE", "KEYCODE", "", 0) { KeyCodeList = keyCodes.KeyCodeGroups[1].KeyCodes }, 1, "Send", 0);
            // The beep takes one of two listed values, so a CurrentValue of 2 shows as High.
            library.AddADFAction(new ADFAction(6, "beep", 0, "", Beep, "ENUM", "ENUM", "", 0)
            {
                ActionValues = new Dictionary<int, ADFActionValue> { { 1, new ADFActionValue(1, "Low") }, { 2, new ADFActionValue(2, "High") } }
            }, 3, "Sound", 0);
            if (withReplace)
            {
                library.AddADFAction(new ADFAction(7, "characters", 0, "", Replace, "STRING-PAIR", "STRING-PAIR", "", 0), 4, "Replace", 0);
            }

            var globalData = new ADFGlobalData(barcodes, keyCodes, new Dictionary<int, string>(), library, 55, totalMemory, 40, 44, 10, 0, "1.0");
            // Option names are numbered from 0, so positionOptions 1 leaves only option 0.
            globalData.StringAtPositionOptions = Enumerable.Range(0, positionOptions).ToDictionary(i => i, i => "Option " + i);
            return globalData;
        }

        public static ADFAction Action(ADFGlobalData globalData, int adfValue)
        {
            // Returns a clone of the first library action with that value. Enumerable.First throws
            // when no action matches, as it would for Replace on data built without it.
            return globalData.ActionLibrary.ActionListUngrouped.First(a => a.ADFValue == adfValue).Clone();
        }

        public static ADFRule Rule(ADFGlobalData globalData, string stringToMatch, params ADFAction[] actions)
        {
            // The string and each action are applied in order, and their return codes are not
            // checked, so a refused action is simply missing from the rule.
            var rule = new ADFRule(ref globalData);
            rule.SetStringToMatch(stringToMatch);
            foreach (ADFAction action in actions)
            {
                rule.AddAction(action);
            }
            return rule;
        }
    }
}
