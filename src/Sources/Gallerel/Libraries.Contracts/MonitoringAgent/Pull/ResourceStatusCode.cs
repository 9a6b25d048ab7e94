/*
 * Names the four status values a resource can report.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    public enum ResourceStatusCode
    {
        /// <summary>
        /// Value zero, so an unset StatusCode reads OK.
        /// </summary>
        OK,
        WARNING,
        ERROR,
        UNAVAILABLE
    }
}
