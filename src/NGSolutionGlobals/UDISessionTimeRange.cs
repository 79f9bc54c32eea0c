namespace NGSolutionGlobals
{
    /// <summary>
    /// A range of the session timeout and the increment used within it
    /// </summary>
    public class UDISessionTimeRange
    {
        #region PUBLIC PROPERTIES
        public double RangeMin { get; }
        public double RangeMax { get; }
        public double RangeIncrement { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDISessionTimeRange constructor
        /// </summary>
        /// <param name="min">Lower bound of the range</param>
        /// <param name="max">Upper bound of the range</param>
        /// <param name="increment">Increment within the range</param>
        public UDISessionTimeRange(double min, double max, double increment)
        {
            RangeMin = min;
            RangeMax = max;
            RangeIncrement = increment;
        }
        #endregion CONSTRUCTOR
    }
}
