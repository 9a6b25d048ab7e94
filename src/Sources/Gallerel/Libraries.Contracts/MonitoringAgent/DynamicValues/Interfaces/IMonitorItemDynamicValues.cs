namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Interface for dynamic values that can be applied to monitor items
    /// </summary>
    public interface IMonitorItemDynamicValues
    {
        /// <summary>
        /// Gets or sets dynamic value actions for the monitor item
        /// </summary>
        List<DynamicValueAction> DynamicValueActions { get; set; }
    }
}
