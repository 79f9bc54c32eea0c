/*
 * Checks ADFAction and ADFActionLibrary against fixture data from AdfTestData. Each test gets
 * fresh global data, because xUnit creates a new class instance for every test. The tests cover
 * library lookup, which values each data type accepts, the Windows-1252 mapping of single
 * characters, the display text, memory cost and cloning.
 */
using System.Linq;
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class AdfActionTests
    {
        private readonly ADFGlobalData _GlobalData = AdfTestData.Create();

        [Fact]
        public void ActionLibraryGroupsFindsAndShowsItsActions()
        {
            ADFActionLibrary library = _GlobalData.ActionLibrary;
            Assert.Equal(new[] { 1, 2, 3, 4 }, library.ActionGroups.Keys.OrderBy(k => k));
            Assert.Equal(4, library.ActionGroups[1].ADFActions.Count);

            ADFAction move = AdfTestData.Action(_GlobalData, AdfTestData.MoveAhead);
            Assert.True(move.SetCurrentValue(3));
            Assert.Equal("2. Move ahead N characters <3>", move.DisplayNameWithValue);
            Assert.Equal(2, move.MemoryUsed);
            // The second argument changes the lookup. With 0 the move action is found at index 1,
            // and with 2 it is not found.
            Assert.Equal(1, library.GetIndexOf(move, 0));
            Assert.Equal(-1, library.GetIndexOf(move, 2));

            ADFAction key = library.GetActionByADFValue(AdfTestData.SendKey);
            Assert.Equal("KEYCODE", key.DataType);
            // The lookup returns a distinct object, not the entry held in the ungrouped list.
            Assert.NotSame(library.ActionListUngrouped[4], key);
            Assert.Equal(0, library.GetActionByADFValue(AdfTestData.SendString).ADFValue);
        }

        [Fact]
        public void SetCurrentValueFollowsTheDataType()
        {
            ADFAction move = AdfTestData.Action(_GlobalData, AdfTestData.MoveAhead);
            // The range accepts 99 but refuses 0 and 100.
            Assert.False(move.SetCurrentValue(0));
            Assert.False(move.SetCurrentValue(100));
            Assert.True(move.SetCurrentValue(99));

            ADFAction none = AdfTestData.Action(_GlobalData, AdfTestData.SendRemaining);
            var constant = new ADFAction(1, "Send Enter", 0, "", 0x11, "NONE", "CONST", "", 0);
            // NONE and CONST actions refuse every value overload, whatever the value type.
            foreach (ADFAction refusing in new[] { none, constant })
            {
                Assert.False(refusing.SetCurrentValue(1));
                Assert.False(refusing.SetCurrentValue("A"));
                Assert.False(refusing.SetCurrentValue("A", "B"));
                Assert.False(refusing.SetCurrentValue(new ADFActionValue(1, "One")));
            }

            ADFAction text = AdfTestData.Action(_GlobalData, AdfTestData.SendString);
            Assert.True(text.SetCurrentValue("ABC"));
            Assert.False(text.SetCurrentValue("A", "B"));
            Assert.True(text.GetCurrentValueAsObject(out string value));
            Assert.Equal("ABC", value);

            ADFAction pair = AdfTestData.Action(_GlobalData, AdfTestData.Replace);
            // A second pair replaces the first rather than being added after it.
            Assert.True(pair.SetCurrentValue("a", "b"));
            Assert.True(pair.SetCurrentValue("x", "y"));
            Assert.True(pair.GetCurrentValueAsObject(out string first, out string second));
            Assert.Equal(new[] { "x", "y" }, new[] { first, second });
            // A single string action cannot be read as a pair.
            Assert.False(text.GetCurrentValueAsObject(out first, out second));

            ADFAction key = AdfTestData.Action(_GlobalData, AdfTestData.SendKey);
            Assert.False(key.SetCurrentValue((ADFKeyCode)null));
            Assert.True(key.SetCurrentValue(key.KeyCodeList[2]));
            Assert.True(key.GetCurrentValueAsObject(out ADFKeyCode keyCode));
            Assert.Equal("Tab", keyCode.Name);
            // The value 7 matches no entry of the key code list, so reading it back fails.
            key.CurrentValue = 7;
            Assert.False(key.GetCurrentValueAsObject(out keyCode));

            ADFAction beep = AdfTestData.Action(_GlobalData, AdfTestData.Beep);
            // Before any value is set, the beep action already reads as its "Low" value. The value
            // 9 matches none of its values.
            Assert.True(beep.GetCurrentValueAsObject(out ADFActionValue actionValue));
            Assert.Equal("Low", actionValue.Caption);
            beep.CurrentValue = 9;
            Assert.False(beep.GetCurrentValueAsObject(out actionValue));
            Assert.False(move.GetCurrentValueAsObject(out value));
        }

        [Fact]
        public void CharValuesGoThroughCodePage1252()
        {
            ADFAction character = AdfTestData.Action(_GlobalData, AdfTestData.SendChar);
            Assert.False(character.SetCurrentValue(""));
            // The euro sign is stored as its Windows-1252 byte, 0x80, and maps back to the same
            // character.
            Assert.True(character.SetCurrentValue("\u20AC"));
            Assert.Equal(0x80, character.CurrentValue);
            Assert.True(character.GetCurrentValueAsObject(out string value));
            Assert.Equal("\u20AC", value);
            Assert.Equal("3. Send character <\u20AC>", character.DisplayNameWithValue);
        }

        [Fact]
        public void DisplayNameWithValueNamesControlCharactersAndValues()
        {
            ADFAction character = AdfTestData.Action(_GlobalData, AdfTestData.SendChar);
            // A tab as a single character shows its name and a description, and a carriage return
            // shows as Enter. Inside a string, both show as bare tags.
            character.SetCurrentValue("\t");
            Assert.Equal("3. Send character <TAB> (horizontal tab)", character.DisplayNameWithValue);
            character.SetCurrentValue("\r");
            Assert.Equal("3. Send character <Enter>", character.DisplayNameWithValue);

            ADFAction text = AdfTestData.Action(_GlobalData, AdfTestData.SendString);
            text.SetCurrentValue("A\tB\r");
            Assert.Equal("4. Send string A<TAB>B<Enter>", text.DisplayNameWithValue);

            ADFAction pair = AdfTestData.Action(_GlobalData, AdfTestData.Replace);
            pair.SetCurrentValue("a", " ");
            // A space is shown as <SP> inside the value brackets.
            Assert.Equal("7. Replace characters <a> with <<SP>>", pair.DisplayNameWithValue);

            ADFAction key = AdfTestData.Action(_GlobalData, AdfTestData.SendKey);
            // With no value set, the key action shows Enter.
            Assert.Equal("5. Send key <Enter>", key.DisplayNameWithValue);

            ADFAction beep = AdfTestData.Action(_GlobalData, AdfTestData.Beep);
            beep.CurrentValue = 2;
            Assert.Equal("6. Sound beep <High>", beep.DisplayNameWithValue);

            var constant = new ADFAction(8, "Send Tab", 0, "", 0x11, "NONE", "CONST", "", 0) { GroupName = "Send Keys" };
            // A CONST action shows "Send Extended Key" and its name in place of its group name.
            Assert.Equal("8. Send Extended Key Tab", constant.DisplayNameWithValue);
        }

        [Fact]
        public void MemoryUsedCountsHalfBytesForEActionsAndStringLengths()
        {
            Assert.Equal(0.5, AdfTestData.Action(_GlobalData, AdfTestData.SendRemaining).MemoryUsed);
            Assert.Equal(1, new ADFAction(1, "pause", 0, "", 0x20, "NONE", "NONE", "", 0).MemoryUsed);
            Assert.Equal(1.5, new ADFAction(1, "skip", 0, "", 0xE5, "RANGE", "RANGE", "", 0).MemoryUsed);

            // A string action costs 2 when empty and one more per character, so "ABC" costs 5. The
            // pair "ab" and "c" costs 6.
            ADFAction text = AdfTestData.Action(_GlobalData, AdfTestData.SendString);
            Assert.Equal(2, text.MemoryUsed);
            text.SetCurrentValue("ABC");
            Assert.Equal(5, text.MemoryUsed);

            ADFAction pair = AdfTestData.Action(_GlobalData, AdfTestData.Replace);
            pair.SetCurrentValue("ab", "c");
            Assert.Equal(6, pair.MemoryUsed);
        }

        [Fact]
        public void CloneKeepsItsOwnStringValues()
        {
            ADFAction text = AdfTestData.Action(_GlobalData, AdfTestData.SendString);
            text.SetCurrentValue("ABC");
            ADFAction clone = text.Clone();
            clone.SetCurrentValue("XYZW");

            // Changing the clone leaves the original's string untouched. The clone's four
            // characters cost 2 + 4 = 6.
            Assert.Equal("ABC", text.CurrentStringValueList.Single());
            Assert.Equal(6, clone.MemoryUsed);
            Assert.Equal(text.GroupName, clone.GroupName);
        }
    }
}
