/*
 * Holds an application's integer ID, name and description, which resources reference through
 * ApplicationId.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    using System;

    public class Application
    {
        public int ApplicationId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
