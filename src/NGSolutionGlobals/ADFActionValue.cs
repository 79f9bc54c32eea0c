/*
 * Describes one selectable value of an action: an integer plus a caption and an optional
 * description, each localized through LocaleDictionary with its own text id.
 */
namespace NGSolutionGlobals
{
    public class ADFActionValue
    {
        private int _DescriptionTextID;
        protected int _Value;
        protected int _CaptionTextID;

        private string _Description = "";
        protected string _Caption = "";
        
        /// <summary>
        /// Leaves both text ids at 0, so CaptionTextID can still be filled in once later.
        /// </summary>
        public ADFActionValue(int Value , string Caption )
        {
            _Value = Value;
            _Caption = Caption;
        }

        public ADFActionValue(int Value, string Caption , int TextID)
        {
          _Value = Value;
          _Caption = Caption;
          _CaptionTextID = TextID;
        }

        /// <summary>
        /// Chains to the three-argument constructor for value, caption and caption text id, then
        /// adds the description.
        /// </summary>
        public ADFActionValue(int Value , string Caption, int CaptionTextID, string Description , int DescriptionTextID) : this(Value, Caption, CaptionTextID)
        {
            _Description = Description;
            _DescriptionTextID = DescriptionTextID;
        }

        public override string ToString()
        {
            return LocaleDictionary.GetLocaleText(_Caption,_CaptionTextID);
        }

        #region Get Methods

        /// <summary>
        /// Uppercase hex with no padding or prefix, so 13 gives "D" and 255 gives "FF".
        /// </summary>
        public string AsciiCodeHex
        {
            get
            {
                return _Value.ToString("X");
            }
        }

        public string Description
        {
            get { return LocaleDictionary.GetLocaleText(_Description, _DescriptionTextID); }
            set { _Description = value; }
        }

        public int DesctioptionTextID
        {
          get { return _DescriptionTextID; }
          set { _DescriptionTextID = value; }
        }

        public string Caption
        {
            get { return LocaleDictionary.GetLocaleText(_Caption, _CaptionTextID); }
            // Caption can only be filled in once: after a non-empty caption is stored, later
            // writes are ignored.
            set
            {
                if (_Caption == "" )
                    _Caption = value;
            }
        }

        public int Value
        {
            get { return _Value; }
        }

        public int CaptionTextID
        {
            get { return _CaptionTextID; }
            // Likewise the text id is written only while it is still 0; any non-zero id is kept.
            set 
            {if(_CaptionTextID == 0) 
              _CaptionTextID = value; 
            }
        }
        #endregion

    }
}
