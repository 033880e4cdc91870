/*
 * Serves three static pages. Each action puts a fixed Spanish message in ViewBag.Message for its
 * view to show, then returns the view named after the action.
 */
using System.Web.Mvc;

namespace Brarevel.Cliente.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Modifique esta plantilla para poner en marcha su aplicación ASP.NET MVC.";

            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Página de descripción de la aplicación.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Página de contacto.";

            return View();
        }
    }
}
