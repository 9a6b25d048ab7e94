/*
 * Pins the exact ToString text of Source and Resource, including every quote, separator and
 * bracket. A source with both extension flags, a source with none, and a resource with every field
 * set are each compared to a literal string.
 */
namespace Gallerel.Libraries.Contracts.Tests
{
    using Gallerel.Libraries.Contracts.MonitoringAgent.Pull;
    using Xunit;

    /// <summary>
    /// Tests the trace lines of a described source and its resources
    /// </summary>
    public class PullTests
    {
        [Fact]
        public void SourceTracesItsDescriptionWithBothExtensions()
        {
            // With both flags set, each flag appears inside the brackets as Name=Yes followed by
            // ", ", including after the last one.
            Source source = new Source
            {
                Environment = "Production",
                Server = "srv-01",
                Version = "2.1.0",
                AgentType = "Pull",
                Extensions = SourceExtensions.Metrics | SourceExtensions.DynamicValues
            };
            source.Applications.Add(new Application { ApplicationId = 1, Name = "Billing" });
            source.Categories.Add(new Category { CategoryId = 10, Name = "Database" });
            source.Resources.Add(new Resource { Name = "orders-db", ApplicationId = 1, CategoryId = 10 });

            Assert.Equal(
                "Source information Agent Type='Pull', Server='srv-01', Environment='Production', Version='2.1.0', Extensions=[Metrics=Yes, DynamicValues=Yes, ]",
                source.ToString());
        }

        [Fact]
        public void SourceWithoutExtensionsTracesEmptyBrackets()
        {
            // Properties left unset print as empty quotes. SourceExtensions.None yields brackets
            // with nothing between them.
            Source source = new Source { Server = "srv-02", Extensions = SourceExtensions.None };

            Assert.Equal(
                "Source information Agent Type='', Server='srv-02', Environment='', Version='', Extensions=[]",
                source.ToString());
        }

        [Fact]
        public void ResourceTracesEveryFieldWithItsStatusName()
        {
            // Every field is set so that the expected line covers all of them. UNAVAILABLE checks
            // that the status prints by its enum name and not its number.
            Resource resource = new Resource
            {
                Name = "orders-db",
                Description = "Orders database",
                ApplicationId = 1,
                CategoryId = 10,
                StatusCode = ResourceStatusCode.UNAVAILABLE,
                LogText = "connection refused",
                ErrorCode = 503
            };

            // The literal fixes each separator exactly, so any change to Resource.ToString's
            // format must be matched here.
            Assert.Equal(
                "Name='orders-db', Description=='Orders database', ApplicationId=='1', CategoryId=='10', StatusCode=='UNAVAILABLE', LogText=='connection refused', ErrorCode=='503'",
                resource.ToString());
        }
    }
}
