namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues
{
    using System;

    /// <summary>
    /// Represents a dynamic value action with dynamic value metadata and selected actions
    /// </summary>
    public class DynamicValueAction
    {
        /// <summary>
        /// Gets or sets the dynamic value ID
        /// </summary>
        public Guid DynamicValueId { get; set; }

        /// <summary>
        /// Gets or sets the dynamic value name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the dynamic value description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the selected action ID
        /// </summary>
        public Guid ActionId { get; set; }

        /// <summary>
        /// Gets or sets the selected action name
        /// </summary>
        public string ActionName { get; set; }
    }
}
