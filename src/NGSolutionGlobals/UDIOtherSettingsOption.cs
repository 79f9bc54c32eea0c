namespace NGSolutionGlobals
{
    /// <summary>
    /// An option of the other UDI settings (decimal point, discard barcodes)
    /// </summary>
    public class UDIOtherSettingsOption
    {
        #region PUBLIC PROPERTIES
        public int Value { get; }
        public string Text { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIOtherSettingsOption constructor
        /// </summary>
        /// <param name="value">Value of the option</param>
        /// <param name="text">Display text of the option</param>
        public UDIOtherSettingsOption(int value, string text)
        {
            Value = value;
            Text = text;
        }
        #endregion CONSTRUCTOR

        #region PUBLIC METHODS
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>UDIOtherSettingsOption</returns>
        public UDIOtherSettingsOption Clone()
        {
            return (UDIOtherSettingsOption)this.MemberwiseClone();
        }
        #endregion PUBLIC METHODS
    }
}
