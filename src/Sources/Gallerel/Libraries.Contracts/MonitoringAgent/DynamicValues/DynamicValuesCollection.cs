namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a collection of dynamic values with dynamic value actions
    /// </summary>
    public class DynamicValuesCollection
    {
        /// <summary>
        /// Gets or sets resource dynamic values
        /// </summary>
        public List<ResourceDynamicValues> Resources { get; set; }

        /// <summary>
        /// Gets or sets category dynamic values
        /// </summary>
        public List<CategoryDynamicValues> Categories { get; set; }

        /// <summary>
        /// Gets or sets application dynamic values
        /// </summary>
        public List<ApplicationDynamicValues> Applications { get; set; }
    }
}
