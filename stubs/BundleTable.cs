// Stand-in for Microsoft.AspNet.Web.Optimization's BundleTable and BundleCollection (the package
// is not served here): only what the project calls. The project registers no bundle.
namespace System.Web.Optimization
{
    public class BundleCollection
    {
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }
}
