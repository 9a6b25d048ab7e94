namespace Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues
{
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces;

    /// <summary>
    /// Represents dynamic values specifically for a category
    /// </summary>
    public class CategoryDynamicValues : MonitorItemDynamicValues
    {
        /// <summary>
        /// Gets or sets the category name
        /// </summary>
        public string CategoryName { get; set; }
    }
}
