using System;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Web.Mvc;

namespace Brarevel.Cliente
{
    /// <summary>
    /// Razor view lookup that finds a view whatever the casing of the URL or of the view name, as
    /// on Windows; Linux paths are case-sensitive.
    /// </summary>
    public class CaseInsensitiveViewEngine : RazorViewEngine
    {
        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return base.FileExists(controllerContext, MatchCase(virtualPath));
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return base.CreateView(controllerContext, MatchCase(viewPath), MatchCase(masterPath));
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return base.CreatePartialView(controllerContext, MatchCase(partialPath));
        }

        /// <summary>
        /// Spells each segment of an app-relative path as it stands on disk; a segment that is not
        /// found stays as given.
        /// </summary>
        private static string MatchCase(string virtualPath)
        {
            if (string.IsNullOrEmpty(virtualPath))
            {
                return virtualPath;
            }
            string dir = HostingEnvironment.MapPath("~/");
            string result = "~";
            foreach (string part in virtualPath.TrimStart('~', '/').Split('/'))
            {
                string found = Directory.Exists(dir)
                    ? Directory.EnumerateFileSystemEntries(dir).Select(Path.GetFileName)
                        .FirstOrDefault(n => string.Equals(n, part, StringComparison.OrdinalIgnoreCase))
                    : null;
                dir = Path.Combine(dir, found ?? part);
                result += "/" + (found ?? part);
            }
            return result;
        }
    }
}
