/*
 * Describes one monitored resource by linking it to a category and an application through their
 * integer IDs, with its status, log text and error code, and formats it all as one trace line.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    using System;

    public class Resource
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public int CategoryId { get; set; }

        public int ApplicationId { get; set; }

        public ResourceStatusCode StatusCode { get; set; }

        public string LogText { get; set; }

        public int ErrorCode { get; set; }

        /// <summary>
        /// Enum.GetName turns StatusCode into its member name, such as "ERROR"; a value outside the
        /// enum gives null, which the interpolation prints as empty.
        /// </summary>
        public override string ToString() =>
            $"Name='{this.Name}', Description=='{this.Description}', ApplicationId=='{this.ApplicationId}', CategoryId=='{this.CategoryId}', StatusCode=='{Enum.GetName(typeof(ResourceStatusCode), this.StatusCode)}', LogText=='{this.LogText}', ErrorCode=='{this.ErrorCode}'";
    }
}
