namespace NGSolutionGlobals
{
    using System.Collections.Generic;

    /// <summary>
    /// The protocols of a scanner plugin capability category
    /// </summary>
    public class CapabilityCategory
    {
        /// <summary>
        /// Gets the protocols of the category
        /// </summary>
        public List<Protocol> Protocols { get; } = new List<Protocol>();
    }
}
