/*
 * Manages employees through an IEmpleadoBL that Unity injects into EmpleBL. GET Index lists
 * everyone, and POST Index filters by a criterion. Create, Edit and Delete each make one
 * business-layer call and redirect to the list. No action catches exceptions, so a failed save or
 * removal escapes the action.
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace ValbeVel.Controllers
{
    public class EmpleadoController : Controller
    {
        private IEmpleadoBL _empleadoBL;
        [Dependency]
        public IEmpleadoBL EmpleBL { get { return _empleadoBL; } set { _empleadoBL = value; } }
        //
        // GET: /Empleado/

        public ActionResult Index()
        {
            List<Empleado> empleadoes = EmpleBL.GetAllFromEmpleado();
            return View(empleadoes);
        }

        [HttpPost]
        public ActionResult Index(string criterio= "")
        {
            // Search posts use GEtFromEmpleadoByCriterio, the same lookup that CompraController's
            // employee autocomplete calls.
            List<Empleado> empleadoes = EmpleBL.GEtFromEmpleadoByCriterio(criterio);
            return View(empleadoes);
        }

        //
        // GET: /Empleado/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Empleado/Create

        [HttpPost]
        public ActionResult Create(Empleado empleado)
        {
                EmpleBL.AddEmpleado(empleado);
            return RedirectToAction("index");
        }
        
        //
        // GET: /Empleado/Edit/5
 
        public ActionResult Edit(int id)
        {
            Empleado empleado = EmpleBL.GetFromEmpleadoByID(id);
            return View(empleado);
        }

        //
        // POST: /Empleado/Edit/5

        [HttpPost]
        public ActionResult Edit(int id,Empleado empleado)
        {
            EmpleBL.UpdateEmpelado(empleado);
            return RedirectToAction("index");
        }

        //
        // POST: /Empleado/Delete/5
 
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            // Removal is by id alone and only through a POST that carries a valid anti-forgery
            // token.
            EmpleBL.RemoveEmpelado(id);
            return RedirectToAction("index");
        }
    }
}
