/*
 * Runs once at application start, registering areas, Web API settings, global filters, routes,
 * bundles and authentication, then calling Bootstrapper.Initialise. Last, it swaps the view
 * engines for a single CaseInsensitiveViewEngine.
 */
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Http;
using Brarevel.Cliente;

namespace Brarevel.Cliente
{
    // Nota: para obtener instrucciones sobre cómo habilitar el modo clásico de IIS6 o IIS7, 
    // visite http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            // Aquí se modificó la llamada con el fin de utilizar explícitamente 
            // el método estático Register
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);
            AuthConfig.RegisterAuth();
            Bootstrapper.Initialise();
            // Clearing first makes CaseInsensitiveViewEngine the only engine MVC uses to locate
            // views.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new CaseInsensitiveViewEngine());
            

        }
    }
}
