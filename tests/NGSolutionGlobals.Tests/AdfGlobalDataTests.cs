/*
 * Tests the ADF global data that the rule tests share. AdfTestData.Create builds a valid instance,
 * and the tests read back its per-rule memory limits, the five rule set names and the 33 special
 * keys. They then check how the barcode dictionaries and the key code and barcode collections
 * refuse incomplete or duplicate input.
 */
using System.Collections.Generic;
using System.Linq;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class AdfGlobalDataTests
    {
        [Fact]
        public void GlobalDataHoldsItsLimitsSpecialKeysAndRuleSetNames()
        {
            ADFGlobalData globalData = AdfTestData.Create();
            Assert.True(globalData.IsValid);
            Assert.Equal(40, globalData.ActionMemoryPerRuleMax);
            Assert.Equal(40, globalData.CriteriaMemoryPerRuleMax);
            Assert.Equal(10, globalData.StringToMatchMaxLen);
            Assert.Equal(99, globalData.StringToMatchMaxPosition);
            Assert.Equal(new[] { "Default", "ADF Ruleset 1", "ADF Ruleset 2", "ADF Ruleset 3", "ADF Ruleset 4" }, globalData.ADFRuleSets.Values);

            // The special keys run from 0 through 32 with no gaps, so index 9 is the tab entry and
            // index 32 is the space entry.
            Assert.Equal(Enumerable.Range(0, 33), globalData.SpecialKeys.Select(k => k.Value));
            Assert.Equal("<TAB>", globalData.SpecialKeys[9].Caption);
            Assert.Equal("Horizontal tab", globalData.SpecialKeys[9].Description);
            Assert.Equal("<SP>", globalData.SpecialKeys[32].ToString());

            globalData.CriteriaMemoryPerRuleMax = 3;
            Assert.Equal(3, globalData.CriteriaMemoryPerRuleMax);
            // A default-constructed instance is not valid, so only the full constructor gives data
            // that IsValid accepts.
            Assert.False(new ADFGlobalData().IsValid);
        }

        [Fact]
        public void SetBarcodeDictionariesNeedsBothDictionaries()
        {
            ADFGlobalData globalData = AdfTestData.Create();
            var actionBarcodes = new Dictionary<string, string> { { "224", "SEND-ALL" } };
            // When the second dictionary is null, the call fails and does not store the first one,
            // so the action dictionary stays empty.
            Assert.False(globalData.SetBarcodeDictionaries(actionBarcodes, null));
            Assert.Empty(globalData.ADFActionBarcodeDictionary);
            Assert.True(globalData.SetBarcodeDictionaries(actionBarcodes, new Dictionary<string, string>()));
            // The action dictionary is kept by reference, not copied.
            Assert.Same(actionBarcodes, globalData.ADFActionBarcodeDictionary);
        }

        [Fact]
        public void KeyCodesAndBarcodesRefuseDuplicates()
        {
            var group = new ADFKeyCodeGroup(1, "Keys", 0);
            Assert.True(group.AddKeyCode(1, new ADFKeyCode("Enter", 0, 1, 13, "", 0)));
            Assert.False(group.AddKeyCode(1, new ADFKeyCode("Tab", 0, 1, 9, "", 0)));
            Assert.Equal("Enter", group.KeyCodes[1].Name);
            // Groups compare equal by their number alone, here 1, even though their names differ.
            Assert.Equal(group, new ADFKeyCodeGroup(1, "Other", 0));

            var barcodes = new ADFBarcodes();
            Assert.True(barcodes.Add(new ADFBarcode("CODE128", "Code 128", 0, 3, 1, "")));
            // Both barcodes pass 1 as their fifth argument, and the collection keys on that value.
            // The second barcode is refused and entry 1 keeps Code 128.
            Assert.False(barcodes.Add(new ADFBarcode("CODE39", "Code 39", 0, 1, 1, "")));
            Assert.Equal("Code 128", barcodes.BarcodeTypes[1].ToString());
        }
    }
}
