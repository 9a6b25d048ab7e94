namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues
{
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces;

    /// <summary>
    /// Represents dynamic values specifically for an application
    /// </summary>
    public class ApplicationDynamicValues : MonitorItemDynamicValues
    {
        /// <summary>
        /// Gets or sets the application name
        /// </summary>
        public string ApplicationName { get; set; }
    }
}
