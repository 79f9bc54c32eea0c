namespace NGSolutionGlobals
{
    /// <summary>
    /// An attribute of a scanner plugin capability
    /// </summary>
    public class Attribute
    {
        /// <summary>
        /// Gets or sets the attribute ID
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the attribute value
        /// </summary>
        public string Value { get; set; } = string.Empty;
    }
}
