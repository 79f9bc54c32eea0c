namespace NGSolutionGlobals
{
    /// <summary>
    /// Contains the Information of UDIPauseSeperator
    /// </summary>
    public class UDIPauseSeperator
    {
        #region PUBLIC PROPERTIES
        public int MinValue { get; }
        public int MaxValue { get; }
        public int DefaultValue { get; }
        public int CurrentValue { get; set; }
        public int Increment { get; }
        public string Measurement { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTORS

        /// <summary>
        /// UDI Pause Seperator contructor
        /// </summary>
        /// <param name="min">Minimum value for the pause seperator</param>
        /// <param name="max">Maximum value for the pause seperator</param>
        /// <param name="defaultValue">Default value for the pause seperator</param>
        /// <param name="increment">Increment for the pause seperator</param>
        /// <param name="measurement">Pause seperator measurement</param>
        public UDIPauseSeperator(int min, int max, int defaultValue, int increment, string measurement)
        {
            MinValue = min;
            MaxValue = max;
            DefaultValue = defaultValue;
            Increment = increment;
            Measurement = measurement;
            CurrentValue = defaultValue;
        }
        #endregion CONSTRUCTORS

        #region PUBLIC METHODS
        /// <summary>
        /// Shallowcopy
        /// </summary>
        /// <returns>UDIPauseSeperator</returns>
        public UDIPauseSeperator ShallowCopy()
        {
            return (UDIPauseSeperator)this.MemberwiseClone();
        }
        #endregion PUBLIC METHODS
    }
}
