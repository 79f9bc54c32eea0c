using System.Collections.Generic;

namespace NGSolutionGlobals
{
    /// <summary>
    /// This class holds the session timeout details
    /// </summary>
    public class UDISessionTimeout
    {
        #region PUBLIC PROPERTIES
        public double MinValue { get; }
        public double MaxValue { get; }
        public double DefaultValue { get; }
        public List<UDISessionTimeRange> IncrementRanges { get; } = new List<UDISessionTimeRange>();
        public string ContentHeading { get; } = string.Empty;

        public string ContentDescription { get; } = string.Empty;
        #endregion PUBLIC PROPERTIES
        #region CONSTRUCTOR

        /// <summary>
        /// UDISessionTimeout constructor
        /// </summary>
        /// <param name="min">Minimum session timeout</param>
        /// <param name="max">Maximum session timeout</param>
        /// <param name="defaultValue">Default session timeout</param>
        /// <param name="ranges">List of the ranges</param>
        public UDISessionTimeout(double min, double max, double defaultValue, List<UDISessionTimeRange> ranges, string headerText, string descriptionText)
        {
            this.MinValue = min;
            this.MaxValue = max;
            this.DefaultValue = defaultValue;
            this.IncrementRanges = ranges;
            ContentHeading = headerText;
            ContentDescription = descriptionText;
        }
        #endregion CONSTRUCTOR
    }
}
