namespace NGSolutionGlobals
{
    /// <summary>
    /// This class contains the Prioritization details for UDI Parsing
    /// </summary>
    public class UDIPrioritizationTime
    {
        #region PUBLIC PROPERTIES
        public string ContentHeading { get; } = string.Empty;
        public string ContentDescription { get; }= string.Empty;

        public int MinValue { get; }
        public int MaxValue { get; }
        public int DefaultValue { get; }
        public int Increment { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR

        /// <summary>
        /// UDIPrioritizationTime Constructor
        /// </summary>
        /// <param name="min">Minimum value for prioritization</param>
        /// <param name="max">Maximum value for prioritization</param>
        /// <param name="defaultValue">Default value for prioritization</param>
        /// <param name="increment">Increment for prioritization</param>
        public UDIPrioritizationTime(int min, int max, int defaultValue, int increment, string headerText, string descriptionText)
        {
            MinValue = min;
            MaxValue = max;
            DefaultValue = defaultValue;
            Increment = increment;
            ContentHeading = headerText;
            ContentDescription = descriptionText;
        }
        #endregion CONSTRUCTOR
    }
}
