/*
 * Adds HandleErrorAttribute to every MVC action, so unhandled exceptions go to its error view.
 */
using System.Web.Mvc;

namespace Brarevel.Cliente
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
