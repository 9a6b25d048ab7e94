/*
 * Bit flags for optional data a source carries, which can be combined with OR.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    using System;

    [Flags]
    public enum SourceExtensions
    {
        /// <summary>
        /// Zero, so a new Source starts with no extensions set.
        /// </summary>
        None = 0,
        Metrics = 1,
        DynamicValues = 2
    }
}
