/*
 * Builds one ADF rule end to end and prints its memory figures. It registers a Code 128 and a Code
 * 39 barcode type, one Enter key code and five actions in a library, and wraps them in global data
 * that a parameter catalog reads. It then matches "NG" on Code 128 with five valued actions, adds
 * the rule to rule set 0, and prints each action and the memory totals. Last, it prints what
 * AddAction returns for a clone carrying a long string.
 */
using System;
using System.Collections.Generic;
using NGSolutionGlobals;

namespace AdfRuleExample
{
    /// <summary>
    /// Builds one ADF rule for a scanner and prints the memory it takes
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Barcode types are keyed by their ADF value, as ADFRuleSet.AddRule looks them up
            var barcodeTypes = new Dictionary<int, ADFBarcode>
            {
                { 3, new ADFBarcode("CODE128", "Code 128", 0, 3, 1, "") },
                { 1, new ADFBarcode("CODE39", "Code 39", 0, 1, 2, "") }
            };

            var keyCodes = new ADFKeyCodes();
            keyCodes.AddKeyCodeGroup(1, "Control Keys", 0);
            keyCodes.KeyCodeGroups[1].AddKeyCode(1, new ADFKeyCode("Enter", 0, 1, 13, "Enter key", 0));

            var sendRemaining = new ADFAction(1, "all remaining data", 0, "", 224, "NONE", "NONE", "", 0);
            // Min and Max bound the count this RANGE action takes, and it gets its value of 3
            // further down.
            var moveAhead = new ADFAction(2, "ahead N characters", 0, "", 0x10, "RANGE", "RANGE", "", 0) { Min = 1, Max = 99 };
            var sendChar = new ADFAction(3, "character", 0, "", 0x51, "CHAR", "CHAR", "", 0);
            var sendString = new ADFAction(4, "string", 0, "", 0x33, "STRING", "STRING", "", 0);
            // The key action offers the key codes of group 1, which is only the Enter code added
            // above.
            var sendKey = new ADFAction(5, "key", 0, "", 0x52, "KEYCODE", "KEYCODE", "", 0) { KeyCodeList = keyCodes.KeyCodeGroups[1].KeyCodes };

            var library = new ADFActionLibrary();
            library.AddADFAction(sendRemaining, 1, "Send", 0);
            library.AddADFAction(moveAhead, 2, "Move Cursor", 0);
            library.AddADFAction(sendChar, 1, "Send", 0);
            library.AddADFAction(sendString, 1, "Send", 0);
            library.AddADFAction(sendKey, 1, "Send", 0);

            var globalData = new ADFGlobalData(barcodeTypes, keyCodes, new Dictionary<int, string>(), library,
                55, 300, 40, 44, 0, 0, "1.0");
            globalData.StringAtPositionOptions = new Dictionary<int, string> { { 0, "Any position" }, { 1, "At position" } };

            // The catalog keeps the global data and listens for its memory changes only when that
            // data is non-null and valid.
            var paraCat = new ADFParaCat(globalData);
            paraCat.AddRuleSet(0, globalData.ADFRuleSets[0]);

            var rule = new ADFRule(ref globalData) { Name = "Example rule" };
            rule.SetStringToMatch("NG");
            rule.SetSelectedBarcodes(new List<ADFBarcode> { barcodeTypes[3] });

            moveAhead.SetCurrentValue(3);
            sendChar.SetCurrentValue("\t");
            sendString.SetCurrentValue("ID:");
            // Values are set before the actions are added, and the array order is the order the
            // actions take in the rule.
            foreach (ADFAction action in new[] { moveAhead, sendChar, sendString, sendKey, sendRemaining })
            {
                rule.AddAction(action);
            }

            Console.WriteLine("AddRule: " + paraCat.RuleSets[0].AddRule(ref rule));

            foreach (ADFAction action in rule.ADFActions)
            {
                Console.WriteLine("  " + action.DisplayNameWithValue + "  (" + action.MemoryUsed + " bytes)");
            }

            Console.WriteLine("Criteria memory: " + rule.CriteriaMemoryUtilized + " of " + rule.CriteriaMemory);
            Console.WriteLine("Action memory:   " + rule.ActionMemoryUtilized + " of " + rule.ActionMemory);
            Console.WriteLine("Rule memory:     " + rule.RuleMemoryUtilized);
            Console.WriteLine("Trigger rule:    " + rule.IsTriggerRule);
            // The catalog's figures change only when the global data raises its memory event or
            // MemoryRefresh runs, so they show the last recalculation.
            Console.WriteLine("ADF memory used: " + paraCat.MemoryUtilized + ", available: " + paraCat.MemoryAvailable);

            // The clone gets its own string value, so setting it leaves sendString, already in the
            // rule, as it is.
            var longString = sendString.Clone();
            longString.SetCurrentValue("A string too long for the action memory left in the rule");
            Console.WriteLine("Adding a " + longString.MemoryUsed + " byte action: " + rule.AddAction(longString));
        }
    }
}
