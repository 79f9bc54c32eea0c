/*
 * Holds the configuration an ADF rule editor works from: barcode types, key code groups, the
 * action library, memory limits, string-matching limits, rule set names and a fixed list of
 * special characters. ADFGlobalData is built either with the parameterless constructor, which
 * fills only the special character list, or with the full constructor, which also stores every
 * supplied value, marks the instance valid and loads the rule set names. Key codes form a tree:
 * ADFKeyCodes holds ADFKeyCodeGroup entries keyed by group ID, and each group holds ADFKeyCode
 * entries keyed by a caller-chosen index. Display names of groups and key codes are looked up
 * through LocaleDictionary.GetLocaleText on every read. MemoryChangedEvent is raised only when a
 * caller invokes MemoryChangedEventRaiser; nothing in this class raises it.
 */
using System;
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Most collections are handed out by reference, so a caller that adds to BarcodeTypes,
    /// SpecialKeys or ADFRuleSets changes this shared instance.
    /// </summary>
    public class ADFGlobalData
    {
        /// <summary>
        /// Starts empty and is replaced by the caller's dictionary in the full constructor, so the
        /// parameterless constructor leaves no barcode types.
        /// </summary>
        private Dictionary<int, ADFBarcode> _BarcodeTypes = new Dictionary<int, ADFBarcode>();

        /// <summary>
        /// Assigned only by the full constructor; on an instance built with the parameterless
        /// constructor it stays null, so KeyCodeGroups must not be read there.
        /// </summary>
        private ADFKeyCodes _KeyCodes;
        private int _MaxBarcodeLength;
        private int _TotalMemory;
        private bool _IsValid;
        private int _StringToMatchMaxLen;
        private int _StringToMatchMaxPosition;
        private string _Version;
        /// <summary>
        /// These initial values apply only to the parameterless constructor; the full constructor
        /// overwrites both. The 197.5 is stored directly, so it skips the reduction by 4 that the
        /// CriteriaMemoryPerRuleMax setter applies.
        /// </summary>
        private double _ActionMemoryPerRuleMax = 200;
        private double _CriteriaMemoryPerRuleMax = 197.5;

        private ADFActionLibrary _ActionLibrary;
        private Dictionary<int, string> _CodeLengthConditions = new Dictionary<int, string>();

        private Dictionary<int, string> _ADFRuleSets = new Dictionary<int, string>();

        private Dictionary<string, string> _CodeTypeBarcodeDictionary = new Dictionary<string, string>();
        private Dictionary<string, string> _ADFActionBarcodeDictionary = new Dictionary<string, string>();

        private string _AppendATabADFBuffer = "";
        private string _AppendAnEnterADFBuffer = "";
        /// <summary>
        /// Starts at int.MaxValue, so until a caller sets it, the remaining memory reads as
        /// practically unlimited.
        /// </summary>
        private double _TotalADFMemoryLeft = int.MaxValue;
        public ADFGlobalData()
        {
            InitSpecialCharacterGroup();
        }

        public event EventHandler MemoryChangedEvent;
        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null check and
        /// the call cannot make the invocation hit null. Handlers receive this instance as sender
        /// and an empty EventArgs.
        /// </summary>
        public void MemoryChangedEventRaiser()
        {
            EventHandler ev = MemoryChangedEvent;
            if (ev != null)
                ev(this, new EventArgs());
        }

        /// <summary>
        /// Only this constructor sets IsValid to true and loads the rule set names.
        /// </summary>
        public ADFGlobalData(Dictionary<int, ADFBarcode> BarcodeTypes, 
            ADFKeyCodes KeyCodes, 
            Dictionary<int, string> CodeLengthConditions,
            ADFActionLibrary ActionLibrary,
            int MaxBarcodeLength,
            int TotalMemory,
            int ActionMemoryPerRuleMax,
            int CriteriaMemoryPerRuleMax,
            int StringToMatchMaxLen,
            int StringToMatchMaxPosition,
            string Version)
        {
            _ActionLibrary = ActionLibrary;
            _BarcodeTypes = BarcodeTypes;
            _KeyCodes = KeyCodes;
            _MaxBarcodeLength = MaxBarcodeLength;
            _TotalMemory = TotalMemory;
            // Assigned through the properties, not the fields, so the criteria setter's adjustment
            // applies: passing 200 for CriteriaMemoryPerRuleMax stores 196, while
            // ActionMemoryPerRuleMax keeps 200. Both ints are widened to double.
            this.ActionMemoryPerRuleMax = ActionMemoryPerRuleMax;
            this.CriteriaMemoryPerRuleMax = CriteriaMemoryPerRuleMax;

            _IsValid = true;

            _CodeLengthConditions = CodeLengthConditions;

            // Zero is treated as not supplied and becomes 99; for example 0 gives 99 and 30 stays
            // 30. Negative values pass through unchanged.
            _StringToMatchMaxPosition = (StringToMatchMaxPosition == 0? 99 : StringToMatchMaxPosition);
            _StringToMatchMaxLen = (StringToMatchMaxLen == 0? 99 : StringToMatchMaxLen);

            _Version = Version;
            
            InitSpecialCharacterGroup();
            // InitADFRuleSets uses Dictionary.Add, so it may run only once per instance; a second
            // call would throw ArgumentException on key 0.
            InitADFRuleSets();
        }
        /// <summary>
        /// Maps keys 0 to 4 to resource strings, with key 0 taking the Default resource and keys 1
        /// to 4 the numbered rule sets.
        /// </summary>
        private void InitADFRuleSets()
        {
            _ADFRuleSets.Add(0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Default);
            _ADFRuleSets.Add(1, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.AdfRuleset1);
            _ADFRuleSets.Add(2, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.AdfRuleset2);
            _ADFRuleSets.Add(3, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.AdfRuleset3);
            _ADFRuleSets.Add(4, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.AdfRuleset4);
        }

        /// <summary>
        /// Appends 33 entries, one for each code from 0 through 32 in ascending order, each pairing
        /// a short resource name with a resource description, with the other arguments set to 0.
        /// The list is never cleared first, so each call adds another full set.
        /// </summary>
        private void InitSpecialCharacterGroup()
        {
            _SpecialKeys.Add(
                    new ADFActionValue(0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Nul, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.NullChar, 0));
            _SpecialKeys.Add(
                new ADFActionValue(1, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Soh, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.StartOfHeader, 0));
            _SpecialKeys.Add(
                new ADFActionValue(2, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Stx, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.StartOfText, 0));
            _SpecialKeys.Add(
                new ADFActionValue(3, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Etx, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.EndOfText, 0));
            _SpecialKeys.Add(
                new ADFActionValue(4, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Eot, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.EndOfTransmission, 0));
            _SpecialKeys.Add(
                new ADFActionValue(5, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Enq, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Enquiry, 0));
            _SpecialKeys.Add(
                new ADFActionValue(6, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Ack, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Acknowledgement, 0));
            _SpecialKeys.Add(
                new ADFActionValue(7, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Bel, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Bell, 0));
            _SpecialKeys.Add(
                new ADFActionValue(8, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Bs, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Backspace, 0));
            _SpecialKeys.Add(
                new ADFActionValue(9, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Tab, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.HonzontalTab, 0));
            _SpecialKeys.Add(
                new ADFActionValue(10, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Lf, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.LineFeed, 0));
            _SpecialKeys.Add(
                new ADFActionValue(11, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Vt, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.VerticalTab, 0));
            _SpecialKeys.Add(
                new ADFActionValue(12, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.If, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.FonnFeed, 0));
            _SpecialKeys.Add(
                new ADFActionValue(13, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Enter1, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Enter, 0));
            _SpecialKeys.Add(
                new ADFActionValue(14, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.So, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.SerialInShiftOut, 0));
            _SpecialKeys.Add(
                new ADFActionValue(15, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Si, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.SerialOutShiftOut, 0));
            _SpecialKeys.Add(
                new ADFActionValue(16, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dle, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.DataLinkEscape, 0));
            _SpecialKeys.Add(
                new ADFActionValue(17, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dc1, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.XosDeviceControl1, 0));
            _SpecialKeys.Add(
                new ADFActionValue(18, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dc2, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.DeviceControl2, 0));
            _SpecialKeys.Add(
                new ADFActionValue(19, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dc3, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.XoffDeviceControl3, 0));
            _SpecialKeys.Add(
                new ADFActionValue(20, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dc4, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Dc4DeviceControl4, 0));
            _SpecialKeys.Add(
                new ADFActionValue(21, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Nak, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.NegativeAcknowledgem_Message, 0));
            _SpecialKeys.Add(
                new ADFActionValue(22, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Syn, 0,NGSolutionGlobals.Properties.NGSolutionGlobalsRes.SynchronousIdle, 0));
            _SpecialKeys.Add(
                new ADFActionValue(23, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Etb, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.EndOfTransmissionBlo_Message, 0));
            _SpecialKeys.Add(
                new ADFActionValue(24, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Can, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Cancel, 0));
            _SpecialKeys.Add(
                new ADFActionValue(25, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Em, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.EndOfMedium, 0));
            _SpecialKeys.Add(
                new ADFActionValue(26, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Sub, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Substitute, 0));
            _SpecialKeys.Add(
                new ADFActionValue(27, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Esc, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Escape, 0));
            _SpecialKeys.Add(
                new ADFActionValue(28, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Fs, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.FileSeparator, 0));
            _SpecialKeys.Add(
                new ADFActionValue(29, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Gs, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.GroupSeparator, 0));
            _SpecialKeys.Add(
                new ADFActionValue(30, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Rs, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.RequestToSendIRecord_Message, 0));
            _SpecialKeys.Add(
                new ADFActionValue(31, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Us, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.UmtSeparator, 0));
            _SpecialKeys.Add(
                new ADFActionValue(32, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Sp, 0, NGSolutionGlobals.Properties.NGSolutionGlobalsRes.Space, 0));
        }

        
        /// <summary>
        /// Plain storage with no validation; starts as an empty string.
        /// </summary>
        public string AppendATabADFBuffer
        {
            get { return _AppendATabADFBuffer; }
            set { _AppendATabADFBuffer = value; }
        }
        
        public string AppendAnEnterADFBuffer
        {
            get { return  _AppendAnEnterADFBuffer; }
            set { _AppendAnEnterADFBuffer = value; }
        }

        /// <summary>
        /// Unlike MaxBarcodeLength, this value can be changed after construction.
        /// </summary>
        public int TotalMemory
        {
            get { return _TotalMemory; }
            set { _TotalMemory = value; }
        }

        /// <summary>
        /// Callers that change this value are expected to call MemoryChangedEventRaiser themselves;
        /// setting it raises nothing.
        /// </summary>
        public double TotalADFMemoryLeft
        {
            get { return _TotalADFMemoryLeft; }
            set { _TotalADFMemoryLeft = value; }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so this list already exists when
        /// InitSpecialCharacterGroup fills it, even though it is declared further down.
        /// </summary>
        private List<ADFActionValue> _SpecialKeys = new List<ADFActionValue>();

        /// <summary>
        /// Read-only reference, but the returned list itself can be modified by callers.
        /// </summary>
        public List<ADFActionValue> SpecialKeys
        {
            get { return _SpecialKeys; }
        }

        public Dictionary<int, ADFBarcode> BarcodeTypes
        {
            get { return _BarcodeTypes; }
        }

        /// <summary>
        /// Passes through to the ADFKeyCodes object given to the full constructor, so this throws
        /// NullReferenceException after the parameterless constructor.
        /// </summary>
        public Dictionary<int, ADFKeyCodeGroup> KeyCodeGroups
        {
            get { return _KeyCodes.KeyCodeGroups; }
        }

        public int MaxBarcodeLength
        {
            get { return _MaxBarcodeLength; }
        }

        public double ActionMemoryPerRuleMax
        {
            get { return _ActionMemoryPerRuleMax; }
            set { _ActionMemoryPerRuleMax = value; }
        }

        public double CriteriaMemoryPerRuleMax
        {
            get { return _CriteriaMemoryPerRuleMax; }
            // Any value above 4 is stored reduced by 4: setting 10 stores 6, while 4 stores 4 and
            // 3 stores 3. Because of this, writing back the value just read lowers it each time,
            // for example 200, then 196, then 192.
            set { _CriteriaMemoryPerRuleMax = ( value > 4 ? value - 4 : value ); }
        }

        /// <summary>
        /// False unless the full constructor was used; nothing else changes it.
        /// </summary>
        public bool IsValid
        {
            get { return _IsValid; }
        }

        public int StringToMatchMaxLen
        {
            get { return _StringToMatchMaxLen; }
        }

        public int StringToMatchMaxPosition
        {
            get { return _StringToMatchMaxPosition; }
        }

        public Dictionary<int, string> ADFRuleSets
        {
            get { return _ADFRuleSets; }
        }

        public Dictionary<int, string> CodeLengthConditions
        {
            get { return _CodeLengthConditions; }
        }

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        public ADFActionLibrary ActionLibrary
        {
            get { return _ActionLibrary; }
        }

        public Dictionary<string, string> ADFActionBarcodeDictionary
        {
            get {
                return _ADFActionBarcodeDictionary;
            }
        }

        public Dictionary<string, string> CodeTypeBarcodeDictionary
        {
            get { return _CodeTypeBarcodeDictionary; }
        }

        /// <summary>
        /// Replaces both dictionaries only when neither argument is null; otherwise neither is
        /// changed and false is returned. The dictionaries are stored by reference, so later edits
        /// by the caller show through here.
        /// </summary>
        public bool SetBarcodeDictionaries(Dictionary<string, string> ADFActionBarcodeDictionary, Dictionary<string, string> CodeTypeBarcodeDictionary)
        {
            if (ADFActionBarcodeDictionary != null && CodeTypeBarcodeDictionary != null)
            {
                _ADFActionBarcodeDictionary = ADFActionBarcodeDictionary;
                _CodeTypeBarcodeDictionary = CodeTypeBarcodeDictionary;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// No constructor sets this, so it is null until a caller assigns it.
        /// </summary>
        public Dictionary<int, string> StringAtPositionOptions
        {
            get;
            set;
        }

        /// <summary>
        /// Separate from KeyCodeGroups: it starts empty and can be replaced as a whole through the
        /// setter.
        /// </summary>
        private Dictionary<int, ADFKeyCodeGroup> _ADFKeyCodesLibrary = new Dictionary<int,ADFKeyCodeGroup>();
		public Dictionary<int, ADFKeyCodeGroup> ADFKeyCodesLibrary
        {
            get { return _ADFKeyCodesLibrary; }
			set { _ADFKeyCodesLibrary = value; }
        }
    }

    /// <summary>
    /// Everything is fixed at construction except DescriptionTextID; Name and Description are
    /// localized anew on each read.
    /// </summary>
    public class ADFKeyCode
    {
        private int _DescriptionTextID;

        private string _Name;
        private int _TextID;
        private int _ADFValue;
        private int _KeyCodeASCII;
        private string _Description = "";

        public ADFKeyCode(string Name, int TextID, int ADFValue, int KeyCodeASCII, string Description, int DescriptionTextID)
        {
            _Name = Name;
            _TextID = TextID;
            _ADFValue = ADFValue;
            _KeyCodeASCII = KeyCodeASCII;
            _DescriptionTextID = DescriptionTextID;
            _Description = Description;
        }

        public string Name
        {
            // Looks up localized text from the raw name and TextID each time, so the result
            // follows the current LocaleDictionary contents.
            get { return LocaleDictionary.GetLocaleText(_Name, _TextID); }
        }

        public int TextID
        {
            get { return _TextID; }
        }

        public int ADFValue
        {
            get { return _ADFValue; }
        }

        public int KeyCodeASCII
        {
            get { return _KeyCodeASCII; }
        }

        public string Description
        {
            // Uses the settable DescriptionTextID, so changing that ID changes what this returns
            // without touching the stored description text.
            get { return LocaleDictionary.GetLocaleText(_Description, _DescriptionTextID); }
        }

        public int DescriptionTextID
        {
            get { return _DescriptionTextID; }
            set { _DescriptionTextID = value; }
        }
    }

    public class ADFKeyCodeGroup
    {
        private int _ID;
        private string _Name = "";
        private Dictionary<int, ADFKeyCode> _KeyCodes = new Dictionary<int, ADFKeyCode>();

        public ADFKeyCodeGroup(int ID, string Name, int textID)
        {
            _ID = ID;
            _Name = Name;
            this.TextID = textID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two groups count as equal when both are ADFKeyCodeGroup and share the same ID; names,
        /// text IDs and key codes are not compared, and null or any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is ADFKeyCodeGroup? ((ADFKeyCodeGroup)obj).ID == _ID : false);
        }

        public Dictionary<int, ADFKeyCode> KeyCodes
        {
            get { return _KeyCodes; }
        }

        /// <summary>
        /// Adds only if the index is unused and returns true; a duplicate index returns false and
        /// keeps the existing key code. The key code itself is not checked, so null is accepted.
        /// </summary>
        public bool AddKeyCode(int ValueAsIndex, ADFKeyCode KeyCode)
        {
            if (!_KeyCodes.ContainsKey(ValueAsIndex))
                _KeyCodes.Add(ValueAsIndex, KeyCode);
            else
                return false;

            return true;
        }

        public int ID
        {
            get { return _ID; }
        }

        public string Name
        {
            // The text ID has a private setter and is fixed by the constructor, so only the locale
            // lookup can change this name.
            get { return LocaleDictionary.GetLocaleText(_Name, TextID); }
        }


        public int TextID
        {
            get;
            private set;
        }
    }


    public class ADFKeyCodes
    {
        public Dictionary<int, ADFKeyCodeGroup> KeyCodeGroups
        {
            get { return _KeyCodeGroups; }
        }


        /// <summary>
        /// Always returns true; when GroupID already exists the existing group is kept and the new
        /// name and text ID are ignored, so callers cannot spot a duplicate from the result.
        /// </summary>
        public bool AddKeyCodeGroup(int GroupID, string Name, int textID)
        {
            if (!_KeyCodeGroups.ContainsKey(GroupID))
                _KeyCodeGroups.Add(GroupID, new ADFKeyCodeGroup(GroupID, Name,textID));

            return true;
        }

        /// <summary>
        /// Created by its initializer, so KeyCodeGroups is never null on any instance.
        /// </summary>
        private Dictionary<int, ADFKeyCodeGroup> _KeyCodeGroups = new Dictionary<int, ADFKeyCodeGroup>();
    }


}
