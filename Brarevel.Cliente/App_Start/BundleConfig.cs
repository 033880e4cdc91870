using System.Web.Optimization;

namespace Brarevel.Cliente
{
    public class BundleConfig
    {
        /// <summary>
        /// The pages use no script or style bundle, so none is added.
        /// </summary>
        public static void RegisterBundles(BundleCollection bundles)
        {
        }
    }
}
