/*
 * Holds a category's integer ID, name and description, which resources reference through
 * CategoryId.
 */
namespace Gallerel.Libraries.Contracts.MonitoringAgent.Pull
{
    public class Category
    {
        public int CategoryId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
