namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents dynamic values for monitor items (resources, categories, applications)
    /// </summary>
    public abstract class MonitorItemDynamicValues : IMonitorItemDynamicValues
    {
        /// <summary>
        /// Gets or sets dynamic value actions for the monitor item
        /// </summary>
        public List<DynamicValueAction> DynamicValueActions { get; set; }
    }
}
