namespace NGSolutionGlobals
{
    using System.Collections.Generic;

    /// <summary>
    /// A capability of a scanner plugin protocol
    /// </summary>
    public class Capability
    {
        /// <summary>
        /// Gets or sets the capability ID
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// Gets the attributes of the capability
        /// </summary>
        public List<Attribute> Attributes { get; } = new List<Attribute>();
    }
}
