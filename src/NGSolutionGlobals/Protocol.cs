namespace NGSolutionGlobals
{
    using System.Collections.Generic;

    /// <summary>
    /// A communication protocol of a scanner plugin and its capabilities
    /// </summary>
    public class Protocol
    {
        /// <summary>
        /// Gets or sets the protocol ID
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// Gets the capabilities of the protocol
        /// </summary>
        public List<Capability> CapabilityList { get; } = new List<Capability>();
    }
}
