/*
 * Models one configurable action whose DataType string (CONST, NONE, RANGE, CHAR, STRING,
 * STRING-PAIR, ENUM, KEYCODE, or any other) decides how its value is stored, checked and shown.
 * Numeric values live in a single integer current value. ENUM and KEYCODE values are resolved
 * through the ActionValues and KeyCodeList dictionaries, while STRING and STRING-PAIR text lives
 * in a string list. The SetCurrentValue overloads check and store input, the
 * GetCurrentValueAsObject overloads read it back per type, and DisplayNameWithValue builds the
 * list label from those readers plus SpecialKeyMap for control characters. Clone copies an action
 * but shares its two dictionaries, and MemoryUsed sizes the action from its id and string lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NGSolutionGlobals.Properties;

namespace NGSolutionGlobals
{
    public class ADFAction
    {
        #region Global variable declarations


        /// <summary>
        /// _adfActionId is the action's numeric id, exposed as ADFValue; MemoryUsed looks at its
        /// leading hex digit.
        /// </summary>
        private int _textId, _adfActionId;
        /// <summary>
        /// Backing store for CurrentValue; the getter ignores it when DataType is CONST, and
        /// setting Min resets it.
        /// </summary>
        private int _currentValue;
        private bool _isCurrent;
        private int _min;
        /// <summary>
        /// _optionTitle keeps the raw title text; the OptionTitle getter returns its localized
        /// form.
        /// </summary>
        private string _name = NGSolutionGlobalsRes.NoName, _barcodePrefix, _optionTitle = "";
        private GlobalEnumerations.NGParaUIType _uiType = GlobalEnumerations.NGParaUIType.DEFAULT;
        /// <summary>
        /// Keyed by the integer value, so ENUM lookups can index it directly with CurrentValue.
        /// </summary>
        private Dictionary<int, ADFActionValue> _actionValues = new Dictionary<int, ADFActionValue>();
        /// <summary>
        /// Holds one entry for STRING and two for STRING-PAIR; the integer CurrentValue is not used
        /// for these types.
        /// </summary>
        private List<string> _currentStringValueList = new List<string>();
        /// <summary>
        /// Keyed by key code, so KEYCODE lookups can index it directly with CurrentValue.
        /// </summary>
        private Dictionary<int, ADFKeyCode> _keyCodeList = new Dictionary<int, ADFKeyCode>();


        #endregion

        #region Constructors
        public ADFAction()
        {
        }

        /// <summary>
        /// Only sets identity and type fields; Min, Max, the value dictionaries and the current
        /// value are filled in afterwards by the caller or by Clone.
        /// </summary>
        public ADFAction(int index, string name, int textId, string barcodePrefix, int adfActionId, string valueType, string dataType, string optionsTitle, int optionsTitleTextId)
        {
            Index = index; _name = name; _textId = textId; _barcodePrefix = barcodePrefix;
            _adfActionId = adfActionId; ValueType = valueType; DataType = dataType; OptionTitle = optionsTitle;
            OptionTitleTextID = optionsTitleTextId;
        }
        #endregion

        #region Parameter class

        public string GroupName { get; set; }

        #endregion

        #region Get and Set value Functions

        #region Setting Values
        /// <summary>
        /// Stores an integer for every type except CONST and NONE, which refuse it with false.
        /// RANGE accepts only Min..Max inclusive: with Min 1 and Max 10, 0 and 11 return false and
        /// 10 is stored. Other types, including ENUM and KEYCODE, store any value without checking
        /// it against their dictionary.
        /// </summary>
        public bool SetCurrentValue(int value)
        {
            switch (DataType)
            {
                case "CONST":
                case "NONE":
                    return false;
                case "RANGE":
                    if (value < Min || value > Max)
                    {
                        return false;
                    }
                    else
                    {
                        CurrentValue = value;
                        return true;
                    }
                default: CurrentValue = value; return true;
            }
        }

        /// <summary>
        /// Only CHAR and STRING accept a single string; every other type returns false.
        /// </summary>
        public bool SetCurrentValue(string value)
        {
            switch (DataType)
            {
                case "CONST":
                case "NONE":
                    return false;

                case "CHAR":
                    // An empty string returns false and leaves the value unchanged; longer strings
                    // keep only their first character.
                    if (value.Length > 0)
                    {
                        try
                        {
                            // The first character is encoded with code page 1252 and its single
                            // byte becomes the value, so "A" stores 65; if that step throws
                            // ArgumentOutOfRangeException, the character's UTF-16 code is stored
                            // instead.
                            Encoding ec = Encoding.GetEncoding(1252);
                            Byte[] sByte;
                            sByte = ec.GetBytes(value.ToCharArray().First().ToString());
                            CurrentValue = sByte[0];
                        }
                        catch (ArgumentOutOfRangeException)
                        { 
                            CurrentValue = value.ToCharArray()[0];
                        }
                        return true;
                    }
                    return false;

                case "STRING":
                    // Only slot 0 is replaced, so a list that already holds more entries keeps
                    // them.
                    if (_currentStringValueList.Count == 0)
                    {
                        _currentStringValueList.Add(value);
                    }
                    else
                    {
                        _currentStringValueList[0] = value;
                    }
                    return true;

                default: return false;
            }
        }

        /// <summary>
        /// Only STRING-PAIR accepts a pair. A list with fewer than two entries is rebuilt as
        /// exactly value1 then value2; otherwise the first two slots are overwritten and any
        /// further entries stay.
        /// </summary>
        public bool SetCurrentValue(string value1, string value2)
        {
            switch (DataType)
            {
                case "CONST":
                case "NONE":
                    return false;

                case "STRING-PAIR":
                    if (_currentStringValueList.Count > 1)
                    {
                        _currentStringValueList[0] = value1;
                        _currentStringValueList[1] = value2;
                        return true;
                    }
                    else if (_currentStringValueList.Count < 2)
                    {
                        _currentStringValueList.Clear();
                        _currentStringValueList.Add(value1);
                        _currentStringValueList.Add(value2);
                        return true;
                    }
                    return false;

                default: return false;
            }
        }

        /// <summary>
        /// Stores the key code's ADFValue as the current value for every type but CONST and NONE; a
        /// null key code returns false.
        /// </summary>
        public bool SetCurrentValue(ADFKeyCode value)
        {
            switch (DataType)
            {
                case "CONST":
                case "NONE":
                    return false;

                default:
                    if (value != null)
                    {
                        CurrentValue = value.ADFValue;
                        return true;
                    }
                    return false;
            }
        }

        /// <summary>
        /// Works like the key-code overload but stores the action value's Value; the ActionValues
        /// setter calls this to preselect its first entry.
        /// </summary>
        public bool SetCurrentValue(ADFActionValue value)
        {
            switch (DataType)
            {
                case "CONST":
                case "NONE":
                    return false;

                default:
                    if (value != null)
                    {
                        CurrentValue = value.Value;
                        return true;
                    }
                    return false;
            }
        }

        #endregion

        #region Getting Values
        /// <summary>
        /// Succeeds only for ENUM when CurrentValue is a key of ActionValues; otherwise it hands
        /// back a placeholder with value 0 and the Error resource as caption, so callers such as
        /// DisplayNameWithValue can still read a caption.
        /// </summary>
        public bool GetCurrentValueAsObject(out ADFActionValue value)
        {
            if (DataType == "ENUM" && ActionValues.ContainsKey(CurrentValue))
            {
                value = ActionValues[CurrentValue];
                return true;
            }
            else
            {
                value = new ADFActionValue(0, NGSolutionGlobalsRes.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the raw integer for every DataType and always reports success; for CONST that is
        /// the first action value.
        /// </summary>
        public bool GetCurrentValueAsObject(out int value)
        {
            value = CurrentValue;
            return true;
        }

        /// <summary>
        /// Text forms exist only for STRING and CHAR; other types get the Error resource text and
        /// false.
        /// </summary>
        public bool GetCurrentValueAsObject(out string value)
        {
            switch (DataType)
            {

                case "STRING":
                    // An empty list yields an empty string, still with success.
                    if (_currentStringValueList.Count != 0)
                    {
                        value = _currentStringValueList[0];
                    }
                    else
                    {
                        value = "";
                    }
                    return true;

                case "CHAR":
                    try
                    {
                        // Reverses the CHAR setter: the stored value becomes one byte decoded with
                        // code page 1252, so 65 gives "A". The value must lie in 0..255, since
                        // Convert.ToByte throws OverflowException outside that range.
                        Encoding ec = Encoding.GetEncoding(1252);

                        Byte[] @sbyte = new Byte[1];
                        @sbyte[0] = Convert.ToByte(CurrentValue);
                        char[] chars = ec.GetChars(@sbyte);
                        value = chars[0].ToString();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // The fallback keeps the low byte of a non-negative value, so 321 % 256 =
                        // 65 gives "A".
                        char c = (char)(CurrentValue % 256);
                        value = c.ToString();
                    }
                    return true;
                default:
                    value = NGSolutionGlobalsRes.Error; return false;
            }

        }

        /// <summary>
        /// Succeeds only for KEYCODE when CurrentValue is a key of KeyCodeList; otherwise it
        /// returns a placeholder key code named with the Error resource.
        /// </summary>
        public bool GetCurrentValueAsObject(out ADFKeyCode value)
        {
            if (DataType == "KEYCODE" && KeyCodeList.ContainsKey(CurrentValue))
            {
                value = KeyCodeList[CurrentValue];
                return true;
            }
            else
            {
                value = new ADFKeyCode(NGSolutionGlobalsRes.Error, 0, 0, 0, NGSolutionGlobalsRes.Error, 0);
                return false;
            }
        }

        /// <summary>
        /// For STRING-PAIR this returns true even when the list is short, filling missing slots
        /// with empty strings; other types return false with both outputs empty.
        /// </summary>
        public bool GetCurrentValueAsObject(out string value1, out string value2)
        {
            value1 = "";
            value2 = "";
            if (DataType == "STRING-PAIR")
            {
                if (_currentStringValueList.Count > 0)
                {
                    value1 = _currentStringValueList[0];
                    if (_currentStringValueList.Count > 1)
                    {
                        value2 = _currentStringValueList[1];
                    }
                }
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region Get and Set Methods

        public int Index { get; set; }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

        public int ADFValue
        {
            get { return _adfActionId; }
            set { _adfActionId = value; }
        }

        public string BarcodePrefix
        {
            get { return _barcodePrefix; }
            set { _barcodePrefix = value; }
        }

        /// <summary>
        /// A null backing dictionary reads as a fresh empty one that is not stored, so entries
        /// added to that returned instance do not persist.
        /// </summary>
        public Dictionary<int, ADFActionValue> ActionValues
        {
            get
            {
                if (_actionValues == null)
                {
                    return new Dictionary<int, ADFActionValue>();
                }
                else
                {
                    return _actionValues;
                }
            }
            // Null is ignored. A non-empty dictionary preselects its first entry through
            // SetCurrentValue, which does nothing for CONST and NONE, so DataType needs to be set
            // before this is assigned.
            set
            {
                if (value != null)
                {
                    _actionValues = value;
                    if (_actionValues.Count > 0)
                    {
                        // set current value to the first available value
                        SetCurrentValue(_actionValues.Values.First());
                    }
                }
            }
        }

        public GlobalEnumerations.NGParaUIType UIType
        {
            get { return _uiType; }
            set { _uiType = value; }
        }

        public int CurrentValue
        {
            get
            {
                // For CONST the stored value is ignored and the Value of the first entry
                // ActionValues enumerates is returned, so a CONST action needs at least one action
                // value or First throws InvalidOperationException.
                if (DataType == "CONST")
                {
                    return ActionValues.First().Value.Value;
                }
                else
                {
                    return _currentValue;
                }
            }
            set
            {
                // No range or type checks happen here; SetCurrentValue is the checked path.
                _currentValue = value;
            }
        }

        public List<string> CurrentStringValueList
        {
            get { return _currentStringValueList; }
            set { _currentStringValueList = value; }
        }

        public int TextID
        {
            get { return _textId; }
            set { _textId = value; }
        }

        public string DisplayName
        {
            get
            {
                // Looks up localized text for the raw name through its text id.
                return LocaleDictionary.GetLocaleText(_name, _textId);
            }
        }

        public string Validation { get; set; }

        public int Min
        {
            get { return _min; }
            // Setting Min also resets the current value to Min, so Min has to be assigned before
            // CurrentValue or it overwrites it.
            set
            {
                _min = value;
                _currentValue = Min;
            }
        }

        public int Max { get; set; }

        public int Stepper { get; set; }

        public string ValueType { get; set; }

        public string DataType { get; set; }

        public bool HaveParameter
        {
            get
            {
                // Any ValueType other than the exact string "NONE", including null, counts as
                // having a parameter; MemoryUsed branches on this.
                return ValueType != "NONE";
            }
        }

        public Dictionary<int, ADFKeyCode> KeyCodeList
        {
            get
            {
                return _keyCodeList;
            }
            // The value must not be null, since Count is read straight away. A non-empty list
            // preselects its first key code's ADFValue as the current value, for every type but
            // CONST and NONE.
            set
            {
                _keyCodeList = value;
                if (_keyCodeList.Count > 0)
                {
                    // set current value to the first available value
                    ADFKeyCode keyCode = _keyCodeList.Values.First();
                    SetCurrentValue(keyCode);
                }
            }
        }

        public string OptionTitle
        {
            // The getter localizes through OptionTitleTextID, while the setter stores raw text.
            get { return LocaleDictionary.GetLocaleText(_optionTitle, OptionTitleTextID); }
            set { _optionTitle = value; }
        }

        public int OptionTitleTextID { get; set; }

        public string Measurement { get; set; }
        #endregion

        #region Cloning

        public override string ToString()
        {
            return LocaleDictionary.GetLocaleText(_name, _textId);
        }


        /// <summary>
        /// Copies the action with scalar fields copied and the string list duplicated, while
        /// KeyCodeList and ActionValues end up as the same dictionary instances as the source, so
        /// changes to their contents show up in both.
        /// </summary>
        public ADFAction Clone()
        {
            // Object initializers run after the constructor in the order written, so Min is set,
            // resetting the value, before CurrentValue copies the source's value, which for CONST
            // is the first action value.
            ADFAction newAction = new ADFAction(Index, _name, TextID, _barcodePrefix, _adfActionId, ValueType, DataType, OptionTitle, OptionTitleTextID)
            {
                _keyCodeList = _keyCodeList,
                _uiType = _uiType,
                Max = Max,
                Measurement = Measurement,
                Min = Min,
                Stepper = Stepper,
                CurrentValue = CurrentValue,
                _actionValues = _actionValues,
                _isCurrent = _isCurrent,
                StringDelimiter = StringDelimiter,
                Validation = Validation,
                _adfActionId = _adfActionId,
                GroupName = GroupName
            };

            // Each string goes into the clone's own list, created by its field initializer, so
            // later edits to either list stay separate.
            if (CurrentStringValueList.Count > 0)
            {
                foreach (var stringItem in _currentStringValueList)
                {
                    newAction._currentStringValueList.Add(string.Copy(stringItem));
                }
            }

            return newAction;
        }

        #endregion

        #region property for ADF Data extension

        public int StringDelimiter { get; set; }

        #endregion

        #region DisplayNameWithValue
        /// <summary>
        /// Built anew on each call. Keys 0 to 32 map control characters and space to long resource
        /// names, used by DisplayNameWithValue; keys 100 to 132 hold short names for the same
        /// characters, reached by adding 100 in ToEscapeString. Key 13 is the only literal, not a
        /// resource.
        /// </summary>
        static Dictionary<int, string> SpecialKeyMap()
        {
            Dictionary<int, string> keyMap = new Dictionary<int, string>();
            keyMap.Add(0, NGSolutionGlobalsRes.NulNullChar);
            keyMap.Add(1, NGSolutionGlobalsRes.SohStartOfHeader);
            keyMap.Add(2, NGSolutionGlobalsRes.StxStartOfText);
            keyMap.Add(3, NGSolutionGlobalsRes.EtxEndOfText);
            keyMap.Add(4, NGSolutionGlobalsRes.EotEndOfTransmission);
            keyMap.Add(5, NGSolutionGlobalsRes.EnqEnquiry);
            keyMap.Add(6, NGSolutionGlobalsRes.AckAcknowledgement);
            keyMap.Add(7, NGSolutionGlobalsRes.BelBell);
            keyMap.Add(8, NGSolutionGlobalsRes.BsBackspace);
            keyMap.Add(9, NGSolutionGlobalsRes.TabHonzontalTab);
            keyMap.Add(10, NGSolutionGlobalsRes.LfLineFeed);
            keyMap.Add(11, NGSolutionGlobalsRes.VtVerticalTab);
            keyMap.Add(12, NGSolutionGlobalsRes.IfFonnFeed);
            keyMap.Add(13, "<Enter>");
            keyMap.Add(14, NGSolutionGlobalsRes.SoSerialInShiftOut);
            keyMap.Add(15, NGSolutionGlobalsRes.SiSerialOutShiftOut);
            keyMap.Add(16, NGSolutionGlobalsRes.DleDataLinkEscape);
            keyMap.Add(17, NGSolutionGlobalsRes.Dc1XosDeviceControl1);
            keyMap.Add(18, NGSolutionGlobalsRes.Dc2DeviceControl2);
            keyMap.Add(19, NGSolutionGlobalsRes.Dc3XoffDeviceControl_Message);
            keyMap.Add(20, NGSolutionGlobalsRes.Dc4DeviceControl4);
            keyMap.Add(21, NGSolutionGlobalsRes.NakNegativeAcknowled_Message);
            keyMap.Add(22, NGSolutionGlobalsRes.SynSynchronousIdle);
            keyMap.Add(23, NGSolutionGlobalsRes.EtbEndOfTransmission_Message);
            keyMap.Add(24, NGSolutionGlobalsRes.CanCancel);
            keyMap.Add(25, NGSolutionGlobalsRes.EmEndOfMedium);
            keyMap.Add(26, NGSolutionGlobalsRes.SubSubstitute);
            keyMap.Add(27, NGSolutionGlobalsRes.EscEscape);
            keyMap.Add(28, NGSolutionGlobalsRes.FsFileSeparator);
            keyMap.Add(29, NGSolutionGlobalsRes.GsGroupSeparator);
            keyMap.Add(30, NGSolutionGlobalsRes.RsRequestToSendIReco_Message);
            keyMap.Add(31, NGSolutionGlobalsRes.UsUmtSeparator);
            keyMap.Add(32, NGSolutionGlobalsRes.SpSpace);
            keyMap.Add(100, NGSolutionGlobalsRes.Nul);
            keyMap.Add(101, NGSolutionGlobalsRes.Soh);
            keyMap.Add(102, NGSolutionGlobalsRes.Stx);
            keyMap.Add(103, NGSolutionGlobalsRes.Etx);
            keyMap.Add(104, NGSolutionGlobalsRes.Eot);
            keyMap.Add(105, NGSolutionGlobalsRes.Enq);
            keyMap.Add(106, NGSolutionGlobalsRes.Ack);
            keyMap.Add(107, NGSolutionGlobalsRes.Bel);
            keyMap.Add(108, NGSolutionGlobalsRes.Bs);
            keyMap.Add(109, NGSolutionGlobalsRes.Tab);
            keyMap.Add(110, NGSolutionGlobalsRes.Lf);
            keyMap.Add(111, NGSolutionGlobalsRes.Vt);
            keyMap.Add(112, NGSolutionGlobalsRes.If);
            keyMap.Add(113, NGSolutionGlobalsRes.Enter1);
            keyMap.Add(114, NGSolutionGlobalsRes.So);
            keyMap.Add(115, NGSolutionGlobalsRes.Si);
            keyMap.Add(116, NGSolutionGlobalsRes.Dle);
            keyMap.Add(117, NGSolutionGlobalsRes.Dc1);
            keyMap.Add(118, NGSolutionGlobalsRes.Dc2);
            keyMap.Add(119, NGSolutionGlobalsRes.Dc3);
            keyMap.Add(120, NGSolutionGlobalsRes.Dc4);
            keyMap.Add(121, NGSolutionGlobalsRes.Nak);
            keyMap.Add(122, NGSolutionGlobalsRes.Syn);
            keyMap.Add(123, NGSolutionGlobalsRes.Etb);
            keyMap.Add(124, NGSolutionGlobalsRes.Can);
            keyMap.Add(125, NGSolutionGlobalsRes.Em);
            keyMap.Add(126, NGSolutionGlobalsRes.Sub);
            keyMap.Add(127, NGSolutionGlobalsRes.Esc);
            keyMap.Add(128, NGSolutionGlobalsRes.Fs);
            keyMap.Add(129, NGSolutionGlobalsRes.Gs);
            keyMap.Add(130, NGSolutionGlobalsRes.Rs);
            keyMap.Add(131, NGSolutionGlobalsRes.Us);
            keyMap.Add(132, NGSolutionGlobalsRes.Sp);
            return keyMap;
        }

        /// <summary>
        /// Builds an "Index. label value" string for list display, with the label prefixed by
        /// group: for Index 3, GroupName "Edit", Name "Delete" and a RANGE value of 5 the result is
        /// "3. Edit Delete &lt;5&gt;". GroupName must not be null, since StartsWith is called on
        /// it.
        /// </summary>
        public string DisplayNameWithValue
        {
            get
            {
                // default display
                string solutionDisplayName = Name;
                // add group name before action name
                if (GroupName.StartsWith(NGSolutionGlobalsRes.Move))
                {
                    // Groups starting with the Move resource text get just that word as prefix;
                    // other group names under 10 characters are prefixed whole, and longer ones
                    // are left off.
                    solutionDisplayName = NGSolutionGlobalsRes.Move + " " + solutionDisplayName;
                }

                else if (GroupName.Length < 10)
                {
                    solutionDisplayName = GroupName + " " + Name;
                }



                switch (DataType)
                {
                    case "RANGE":
                        return Index.ToString() + ". " +
                            solutionDisplayName + " " +
                            "<" + CurrentValue.ToString() + ">";
                    case "ENUM":
                        ADFActionValue actionValue;
                        // The success flag is ignored; on failure the placeholder's Error caption
                        // is shown.
                        GetCurrentValueAsObject(out actionValue);
                        return Index.ToString() + ". " +
                            solutionDisplayName + " " +
                            "<" + actionValue.Caption + ">";
                    case "KEYCODE":
                        ADFKeyCode keyCodeValue;
                        GetCurrentValueAsObject(out keyCodeValue);
                        return Index.ToString() + ". " +
                            solutionDisplayName + " " +
                            "<" + keyCodeValue.Name + ">";

                    case "CHAR":
                        string charValue;
                        GetCurrentValueAsObject(out charValue);
                        if (DataType == "CHAR")
                        {
                            // Values 0 to 32 are shown by their long SpecialKeyMap name without
                            // angle brackets, so 13 shows "<Enter>"; other characters appear
                            // inside angle brackets.
                            int charAsciiValue = charValue.ToCharArray(0, 1).First();
                            if (charAsciiValue < 33 && charAsciiValue > -1)
                            {
                                Dictionary<int, string> keyMap = SpecialKeyMap();
                                charValue = keyMap[charAsciiValue];
                                return Index.ToString() + ". " +
                                    solutionDisplayName + " " + charValue;
                            }
                        }
                        return Index.ToString() + ". " +
                                    solutionDisplayName + " " +
                            "<" + charValue + ">";


                    // STRING text is shown escaped and without brackets; STRING-PAIR shows two
                    // escaped, bracketed parts joined by the localized With word.
                    case "STRING":
                        return Index.ToString() + ". " +
                                solutionDisplayName + " " +
                                String1WithEscape;
                    case "STRING-PAIR":
                        return Index.ToString() + ". " +
                            solutionDisplayName + " " +
                                "<" + String1WithEscape + "> " + NGSolutionGlobalsRes.With + " " + "<" + String2WithEscape + ">";
                    case "CONST":

                        // CONST actions whose trimmed Name matches one of these fixed English
                        // names get a fixed resource label with no group prefix or value; any
                        // other CONST shows the plain label.
                        switch (Name.Trim())
                        {
                            case "Send Carriage Return/CTRL M": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendASCIIKeyCtrlMEnter;
                            case "Send Enter": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendExtendedKeyEnter;
                            case "Send Tab": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendExtendedKeyTab;
                            case "Send Start of Text/CTRL B": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendASCIIKeyCtrlBStartOfText;
                            case "Send End of Text/CTRL C": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendASCIIKeyCtrlCEndOfText;
                            case "Keypad Enter": return Index.ToString() + ". " + NGSolutionGlobalsRes.SendNumericKeyEnter;
                            default: return Index.ToString() + ". " + solutionDisplayName;
                        }
                        
                    case "NONE":
                        return Index.ToString() + ". " +
                               solutionDisplayName;
                    default:
                        return Index.ToString() + ". " + solutionDisplayName;
                }
            }
        }

        public string String1WithEscape
        {
            get
            {
                // Returns empty unless DataType is STRING or STRING-PAIR and a first string
                // exists.
                if (DataType == "STRING" || DataType == "STRING-PAIR")
                {
                    if (CurrentStringValueList.Count < 1)
                    {
                        return "";
                    }
                    return ToEscapeString(CurrentStringValueList[0]);
                }
                return "";
            }
        }

        public string String2WithEscape
        {
            get
            {
                // Only STRING-PAIR has a second string; a list shorter than two yields empty.
                if (DataType == "STRING-PAIR")
                {
                    if (CurrentStringValueList.Count < 2)
                    {
                        return "";
                    }
                    return ToEscapeString(CurrentStringValueList[1]);
                }
                return "";
            }
        }

        /// <summary>
        /// Characters above 32 are round-tripped through code page 1252, so ones it cannot
        /// represent may come back changed; characters 0 to 32 become SpecialKeyMap short names at
        /// key c + 100, so a tab (9) becomes the entry at key 109. If the encoding throws
        /// ArgumentOutOfRangeException, the catch loop appends characters above 32 unchanged
        /// instead.
        /// </summary>
        private static string ToEscapeString(string inString)
        {
            char[] inStringCharArray = inString.ToCharArray();

            string escapedString = "";

            try
            {
                Encoding windows1252 = Encoding.GetEncoding(1252);
                foreach (char c in inStringCharArray)
                {
                    if (c > 32)
                    {
                        var windows1252Bytes = windows1252.GetBytes(c.ToString());
                        var windows1252Chars = windows1252.GetChars(windows1252Bytes);
                        foreach (char ch in windows1252Chars)
                        {
                            escapedString += ch;
                        }
                    }
                    else
                    {
                        escapedString += SpecialKeyMap()[c + 100];
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                foreach (char c in inStringCharArray)
                {
                    if (c > 32)
                    {
                        escapedString += c;
                    }
                    else 
                    {
                        escapedString += SpecialKeyMap()[c + 100];
                    }
                }
            }

            return escapedString;
        }
        #endregion

        #region memory usage
        /// <summary>
        /// Sizes the action in halves. An id whose first hex digit from ToString("X2") is E counts
        /// 1/2, any other id 1; with wider ids only the leading digit counts. A parameter adds 1,
        /// or for STRING 1 plus the string length and for STRING-PAIR 2 plus both lengths. Id 0x10
        /// with STRING "abc" gives 1 + 1 + 3 = 5, and id 0xE5 gives 4.5. Without stored text a
        /// parameter gives 2 or 1.5, and no parameter gives 1 or 0.5.
        /// </summary>
        public double MemoryUsed
        {
            get
            {
                if (HaveParameter)
                {
                    if (DataType == "STRING" && _currentStringValueList.Count > 0)
                    {
                        return (_adfActionId.ToString("X2").Substring(0, 1) == "E" ? 1.0 / 2 : 1) + 1
                            + _currentStringValueList[0].Length;
                    }
                    if (DataType == "STRING-PAIR" && _currentStringValueList.Count > 1)
                    {
                        return (_adfActionId.ToString("X2").Substring(0, 1) == "E" ? 1.0 / 2 : 1) + 2
                            + _currentStringValueList[0].Length + _currentStringValueList[1].Length;
                    }
                    return _adfActionId.ToString("X2").Substring(0, 1) == "E" ? 3.0 / 2 : 2;
                }
                else
                {
                    return _adfActionId.ToString("X2").Substring(0, 1) == "E" ? 1.0 / 2 : 1;
                }
            }
        }
        #endregion

    }
}
