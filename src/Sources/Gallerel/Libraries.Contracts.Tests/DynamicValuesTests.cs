/*
 * Checks that a dynamic values collection exposes every entry's actions through the shared
 * interface, whatever the entry's level. Resources, categories and applications are joined in that
 * order and flattened, and the test expects the action names in the same order.
 */
namespace Gallerel.Libraries.Contracts.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues;
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces;
    using Xunit;

    /// <summary>
    /// Tests that dynamic value actions are carried for resources, categories and applications
    /// </summary>
    public class DynamicValuesTests
    {
        [Fact]
        public void CollectionCarriesEveryEntrysActionsThroughTheInterface()
        {
            DynamicValuesCollection collection = new DynamicValuesCollection
            {
                Resources = new List<ResourceDynamicValues>
                {
                    new ResourceDynamicValues { ResourceName = "orders-db", DynamicValueActions = Actions("Restart") }
                },
                Categories = new List<CategoryDynamicValues>
                {
                    new CategoryDynamicValues { CategoryName = "Database", DynamicValueActions = Actions("Notify") }
                },
                Applications = new List<ApplicationDynamicValues>
                {
                    new ApplicationDynamicValues { ApplicationName = "Billing", DynamicValueActions = Actions("Ignore") }
                }
            };

            // SelectMany flattens each entry's action list in turn. Because Concat keeps order,
            // the result is Restart, Notify, Ignore.
            IEnumerable<string> actionNames = collection.Resources
                .Concat<IMonitorItemDynamicValues>(collection.Categories)
                .Concat(collection.Applications)
                .SelectMany(entry => entry.DynamicValueActions)
                .Select(action => action.ActionName);

            // Assert.Equal compares the two sequences element by element, so a change in order
            // fails the test as much as a change in names.
            Assert.Equal(new[] { "Restart", "Notify", "Ignore" }, actionNames);
        }

        /// <summary>
        /// DynamicValueId and ActionId are left at their defaults because only ActionName is
        /// checked.
        /// </summary>
        private static List<DynamicValueAction> Actions(string actionName) =>
            new List<DynamicValueAction> { new DynamicValueAction { Name = "Threshold", ActionName = actionName } };
    }
}
