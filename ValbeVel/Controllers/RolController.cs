/*
 * Serves the MVC pages that list, search, create, edit and delete Rol records through the IRolBL
 * that Unity injects into rolBl. Create and Edit catch any exception, put its message in
 * ViewData["message"] and show the form again with the submitted rol, so the user's input is kept.
 * Only the POST form of Delete removes anything; the GET form just returns to the list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Brarevel.Entities;
using Brarevel.BL;
using Unity;

namespace ValbeVel.Controllers
{
    public class RolController : Controller
    {
            private IRolBL _rolBL;
           
            [Dependency]
            public IRolBL rolBl
            {
                get { return _rolBL; }
                set { _rolBL = value; }
            }

            // GET: Rol
            public ActionResult Index()
            {
                // The listing uses the same criterion search as the posted Index, called with an
                // empty string.
                List<Rol> lstRoles = rolBl.GetAllFromRolesByCriterio("");
                return View(lstRoles);
            }
            [HttpPost]
            public ActionResult Index(string criterio = "")
            {
                List<Rol> lstRoles = rolBl.GetAllFromRolesByCriterio(criterio);
                return View(lstRoles);
            }
            // GET: Rol/Create
            public ActionResult Create()
            {
                return View();
            }

            // POST: Rol/Create
            [HttpPost]
            public ActionResult Create(Rol rol)
            {
                try
                {
                    rolBl.AddRol(rol);
                    return RedirectToAction("index");
                }
                catch (Exception ex)
                {
                    // The view can show this message; passing rol back refills the form with what
                    // the user entered.
                    ViewData["message"] = ex.Message;
                    return View(rol);
                }
            }

            // GET: Rol/Edit/5
            public ActionResult Edit(int id)
            {
                Rol rol = rolBl.GetFromRolesByID(id);
                return View(rol);
            }

            // POST: Rol/Edit/5
            [HttpPost]
            public ActionResult Edit(int id, Rol rol)
            {
                try
                {
                    // The route id is not read; the update uses the identifier inside the posted
                    // rol.
                    rolBl.UpdateRol(rol);
                    return RedirectToAction("index");
                }
                catch (Exception ex)
                {
                    ViewData["message"] = ex.Message;
                    return View(rol);
                }
            }

            // GET: Rol/Delete/5
            public ActionResult Delete(int id)
            {
                // A GET to Delete removes nothing and only sends the browser back to the list.
                return RedirectToAction("index");
            }

            // POST: Rol/Delete/5
            [HttpPost, ValidateAntiForgeryToken]
            public ActionResult Delete(int id, FormCollection collection)
            {
                // The FormCollection parameter only gives this overload a different signature from
                // the GET Delete(int id); its contents are never read.
                try
                {
                    rolBl.RemoveRol(id);
                    return RedirectToAction("index");
                }
                catch
                {
                    // Any failure is swallowed without setting a message, and the default view is
                    // rendered with no model.
                    return View();
                }
            }
        }
    
}
