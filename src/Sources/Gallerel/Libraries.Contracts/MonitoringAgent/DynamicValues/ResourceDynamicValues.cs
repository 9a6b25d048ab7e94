namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues
{
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces;

    /// <summary>
    /// Represents dynamic values specifically for a resource
    /// </summary>
    public class ResourceDynamicValues : MonitorItemDynamicValues
    {
        /// <summary>
        /// Gets or sets the resource name
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// Gets or sets the category name
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the application name
        /// </summary>
        public string ApplicationName { get; set; }
    }
}
