/*
 * Builds a sample pull-agent source with two applications, two categories and three resources, and
 * prints its trace line followed by one line per resource. It then builds a dynamic values
 * collection with one entry each for a resource, a category and an application, and prints every
 * action. Resources point to applications and categories by the same numbers given when those are
 * added. Dynamic value entries point to them by name instead, for example ResourceName "shop-db"
 * and ApplicationName "Shop".
 */
namespace Gallerel.Libraries.Contracts.Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues;
    using Gallerel.Libraries.Contracts.MonitoringAgent.DynamicValues.Interfaces;
    using Gallerel.Libraries.Contracts.MonitoringAgent.Pull;

    /// <summary>
    /// Describes a monitoring source and its dynamic values as a caller of the contracts would
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The | operator joins both flags into one value, so the source's trace line lists
            // Metrics and DynamicValues each as Yes.
            Source source = new Source
            {
                Environment = "Production",
                Server = "srv-01",
                Version = "2.1.0",
                AgentType = "Pull",
                Extensions = SourceExtensions.Metrics | SourceExtensions.DynamicValues
            };
            source.Applications.Add(new Application { ApplicationId = 1, Name = "Billing", Description = "Invoicing" });
            source.Applications.Add(new Application { ApplicationId = 2, Name = "Shop", Description = "Web shop" });
            source.Categories.Add(new Category { CategoryId = 10, Name = "Database", Description = "Data stores" });
            source.Categories.Add(new Category { CategoryId = 20, Name = "Web", Description = "Web front ends" });
            // The three resources cover the OK, WARNING and ERROR statuses, and only the two that
            // are not OK carry LogText and ErrorCode.
            source.Resources.Add(new Resource { Name = "orders-db", Description = "Orders database", ApplicationId = 1, CategoryId = 10, StatusCode = ResourceStatusCode.OK });
            source.Resources.Add(new Resource { Name = "shop-web", Description = "Shop site", ApplicationId = 2, CategoryId = 20, StatusCode = ResourceStatusCode.WARNING, LogText = "slow responses", ErrorCode = 1 });
            source.Resources.Add(new Resource { Name = "shop-db", Description = "Shop database", ApplicationId = 2, CategoryId = 10, StatusCode = ResourceStatusCode.ERROR, LogText = "disk full", ErrorCode = 28 });

            // Console.WriteLine(object) calls Source.ToString, which prints the "Source
            // information ..." line.
            Console.WriteLine(source);
            // The method group binds to the object overload, so each resource's ToString is
            // printed on its own line in the order the resources were added.
            source.Resources.ForEach(Console.WriteLine);

            DynamicValuesCollection collection = new DynamicValuesCollection
            {
                Resources = new List<ResourceDynamicValues>
                {
                    new ResourceDynamicValues { ResourceName = "shop-db", CategoryName = "Database", ApplicationName = "Shop", DynamicValueActions = Actions("Disk usage", "Clean up") }
                },
                Categories = new List<CategoryDynamicValues>
                {
                    new CategoryDynamicValues { CategoryName = "Web", DynamicValueActions = Actions("Response time", "Notify") }
                },
                Applications = new List<ApplicationDynamicValues>
                {
                    new ApplicationDynamicValues { ApplicationName = "Billing", DynamicValueActions = Actions("Invoice backlog", "Ignore") }
                }
            };

            // The three lists hold different element types, so the explicit type argument widens
            // the sequence to the shared interface first. That lets the later Concat accept
            // applications, and the order stays resources, then categories, then applications.
            IEnumerable<IMonitorItemDynamicValues> entries = collection.Resources
                .Concat<IMonitorItemDynamicValues>(collection.Categories)
                .Concat(collection.Applications);
            foreach (IMonitorItemDynamicValues entry in entries)
            {
                foreach (DynamicValueAction action in entry.DynamicValueActions)
                {
                    // GetType().Name gives the runtime type, so the first line reads
                    // "ResourceDynamicValues: Disk usage -> Clean up".
                    Console.WriteLine($"{entry.GetType().Name}: {action.Name} -> {action.ActionName}");
                }
            }
        }

        /// <summary>
        /// Each call returns a new one-element list with fresh Guids, so the ids differ on every
        /// call and every run; only the names are printed.
        /// </summary>
        private static List<DynamicValueAction> Actions(string name, string actionName) =>
            new List<DynamicValueAction>
            {
                new DynamicValueAction { DynamicValueId = Guid.NewGuid(), Name = name, ActionId = Guid.NewGuid(), ActionName = actionName }
            };
    }
}
