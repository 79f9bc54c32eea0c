/*
 * Represents one selectable parsing field, such as a data field, separator or modifier, with its
 * descriptive text, a type code and links to companion fields. The constructor converts the string
 * type code to UDIFieldType. Depending on that type, it keeps the modifier, the date separator or
 * the pause separator, and it decides whether the custom link is visible. IsFieldEnabled and
 * FieldForeGround raise change events on every set, and toggling the enabled state swaps the
 * foreground brush between black and grey. ShallowCopy gives callers separate field objects per
 * standard.
 */
using System.Windows;
using System.Windows.Media;
using static NGSolutionGlobals.GlobalEnumerations;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Class which contains the UDIParsing fields
    /// </summary>
    public class UDIParsingField
    {
        #region PRIVATE MEMBERS
        private bool _isFieldEnabled;
        private SolidColorBrush fieldForeGround = new SolidColorBrush(Colors.Black);
        #endregion PRIVATE MEMBERS

        #region PUBLIC
        #region EVENTS
        public event System.EventHandler IsFieldEnabledChanged;
        public event System.EventHandler FieldForeGroundChanged;
        #endregion EVENTS

        #region PUBLIC PROPERTIES

        /// <summary>
        /// UDIParsingParaCat.ReorderRules rewrites this to the field's zero-based position in its
        /// standard's DataSet.
        /// </summary>
        public int Index { get; set; }

        public string FieldName { get; }

        public string FieldDescription { get; }

        public string FieldTextID { get; }

        public string GroupTextID { get; }

        public string FieldFormat { get; }

        public string FieldRegEx { get; }

        public string FieldValue { get; }

        public string FieldFsValue { get; }
        public string FieldGroup { get; }

        public bool FieldFNCI { get; }

        public bool IsFieldEnabled
        {
            get { return _isFieldEnabled; }
            set
            {
                _isFieldEnabled = value;

                // Each branch assigns through FieldForeGround, so FieldForeGroundChanged fires
                // before IsFieldEnabledChanged.
                if (_isFieldEnabled)
                {
                    FieldForeGround = new SolidColorBrush(Colors.Black);
                }
                else
                {
                    // FieldForeGroundChanged fires on this assignment, before the grey colour (RGB
                    // 151, 154, 154) is applied on the next line.
                    FieldForeGround = new SolidColorBrush();
                    FieldForeGround.Color = Color.FromRgb(151, 154, 154);
                }

                // Raised on every set, even when the value is unchanged.
                IsFieldEnabledChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
        public FieldAction Action { get; set; }


        public SolidColorBrush FieldForeGround
        {
            get { return fieldForeGround; }
            set
            {
                fieldForeGround = value;

                FieldForeGroundChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
        public UDIParsingField FieldModifier { get; set; }
        public UDIParsingField Seperator { get; set; }

        public UDIPauseSeperator PauseSeperator { get; set; }

        public UDIFieldType FieldType { get; }


        public UDIFieldCategories FieldCategory { get; }

        public Visibility ShowCustomLink { get; }
        #endregion PUBLIC PROPERTIES
        #endregion PUBLIC

        #region CONSTRUCTORS

        public UDIParsingField(string name, string description, string value, string group, UDIFieldCategories fieldCategory, string type,
                                UDIParsingField fieldModifier, UDIParsingField dateFieldSeperator, UDIPauseSeperator pauseSeperator, string groupTextID, string fieldTextID, string fsValue)
        {
            FieldName = name;
            FieldDescription = description;
            FieldTextID = fieldTextID;
            FieldGroup = group;
            FieldCategory = fieldCategory;
            // Any unrecognised code becomes CUSTOM, so FieldType always holds one of the four
            // values handled below.
            FieldType = GetFieldType(type);
            GroupTextID = groupTextID;
            FieldValue = value;
            FieldFsValue = fsValue;

            // Only DATE keeps both the modifier and the separator, GRAI keeps only the modifier,
            // and PAUSE keeps only the pause separator. Arguments not kept for a type are dropped,
            // and those properties stay null. CUSTOM and any other type hide the custom link.
            switch (FieldType)
            {
                case UDIFieldType.CUSTOM:
                    ShowCustomLink = Visibility.Collapsed;
                    break;
                case UDIFieldType.DATE:
                    ShowCustomLink = Visibility.Visible;
                    FieldModifier = fieldModifier;
                    Seperator = dateFieldSeperator;
                    break;
                case UDIFieldType.GRAI:
                    ShowCustomLink = Visibility.Visible;
                    FieldModifier = fieldModifier;
                    break;
                case UDIFieldType.PAUSE:
                    ShowCustomLink = Visibility.Visible;
                    PauseSeperator = pauseSeperator;
                    break;
                default:
                    ShowCustomLink = Visibility.Collapsed;
                    break;
            }
        }
        #endregion CONSTRUCTORS

        #region PUBLIC METHODS
        /// <summary>
        /// Maps "0" to CUSTOM, "1" to DATE, "2" to GRAI and "3" to PAUSE. Any other string,
        /// including null, falls to the default case and yields CUSTOM.
        /// </summary>
        public UDIFieldType GetFieldType(string fieldType)
        {
            switch (fieldType)
            {
                case "0":
                    return UDIFieldType.CUSTOM;

                case "1":
                    return UDIFieldType.DATE;

                case "2":
                    return UDIFieldType.GRAI;

                case "3":
                    return UDIFieldType.PAUSE;

                default:
                    return UDIFieldType.CUSTOM;
            }
        }
        #region SHALLOW COPY
        /// <summary>
        /// MemberwiseClone copies every field as-is, so the copy shares FieldModifier, Seperator,
        /// the foreground brush and any event handlers already subscribed.
        /// </summary>
        public UDIParsingField ShallowCopy()
        {
            UDIParsingField returnValue = (UDIParsingField)this.MemberwiseClone();
            // Only PauseSeperator is replaced, with the result of its own ShallowCopy, so it is
            // not the same object the original references.
            if (returnValue.PauseSeperator != null)
            {
                returnValue.PauseSeperator = returnValue.PauseSeperator.ShallowCopy();
            }
            return returnValue;
        }
        #endregion SHALLOW COPY

        #endregion PUBLIC METHODS
    }
}
