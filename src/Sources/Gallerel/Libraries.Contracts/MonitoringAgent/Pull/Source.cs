/*
 * Gathers what one agent reports: its environment, server, version and type, the applications,
 * categories and resources it sees, and flags for optional extensions. It also renders a one-line
 * summary for tracing.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    using System.Collections.Generic;

    public class Source
    {
        /// <summary>
        /// Starts all three lists empty, so callers can add items at once without creating the
        /// lists first.
        /// </summary>
        public Source()
        {
            this.Categories = new List<Category>();
            this.Applications = new List<Application>();
            this.Resources = new List<Resource>();
        }

        public string Environment { get; set; }

        public string Server { get; set; }

        public string Version { get; set; }

        public string AgentType { get; set; }

        public List<Application> Applications { get; set; }

        public List<Category> Categories { get; set; }

        public List<Resource> Resources { get; set; }

        public SourceExtensions Extensions { get; set; }

        public override string ToString()
        {
            string shortTrace = "Extensions=[";

            // HasFlag tests each bit separately, so Metrics | DynamicValues (3) lists both
            // entries, while None (0) lists neither and yields "Extensions=[]".
            if (this.Extensions.HasFlag(SourceExtensions.Metrics))
            {
                shortTrace += "Metrics=Yes, ";
            }

            if (this.Extensions.HasFlag(SourceExtensions.DynamicValues))
            {
                shortTrace += "DynamicValues=Yes, ";
            }

            shortTrace += "]";

            // The summary shows only the source fields and extension flags, not the counts or
            // contents of the three lists.
            return
                $"Source information Agent Type='{this.AgentType}', Server='{this.Server}', Environment='{this.Environment}', Version='{this.Version}', {shortTrace}";
        }
    }
}
