/*
 * Names a page to show, a parameter object for it, and whether it is configured as Root or Page.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class PageConfiguration
    {
        public string Name { get; set; }

        public object Parameter { get; set; }

        public PageConfigurationType PageConfigurationType { get; set; }
    }
}
