/*
 * Serves the MVC pages that list, search, create, edit and delete Servicio records through the
 * IServicioBL that Unity injects into ServicioBl. Both Index overloads call
 * GetFromServicioByCriterio, the GET one with an empty string. When Create or Edit fails, the
 * exception message goes into ViewData["message"] and the same form is shown again with the
 * submitted servicio. Only the POST Delete, guarded by an anti-forgery token, calls
 * RemoveServicio; the GET Delete just redirects.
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
    public class ServicioController : Controller
    {
            /// <summary>
            /// Set by Unity through the [Dependency] property; it is null if the controller is
            /// built outside the container.
            /// </summary>
            private IServicioBL _servicioBL;
           
            [Dependency]
            public IServicioBL ServicioBl
            {
                get { return _servicioBL; }
                set { _servicioBL = value; }
            }
            
            // GET: Servicio
            public ActionResult Index()
            {
                List<Servicio> lstServicio = ServicioBl.GetFromServicioByCriterio("");
                return View(lstServicio);
            }
            [HttpPost]
            public ActionResult Index(string criterio = "")
            {
                // A missing criterio field falls back to the empty string, which is the same call
                // the GET Index makes.
                List<Servicio> lstServicio = ServicioBl.GetFromServicioByCriterio(criterio);
                return View(lstServicio);
            }
            // GET: Servicio/Create
            public ActionResult Create()
            {
                return View();
            }

            // POST: Servicio/Create
            [HttpPost]
            public ActionResult Create(Servicio servicio)
            {
                try
                {
                    // On success the redirect leaves the browser on a GET of Index, so a refresh
                    // does not repeat the insert.
                    ServicioBl.AddServicio(servicio);
                    return RedirectToAction("index");
                }
                catch (Exception ex)
                {
                    // Catches every exception type, so business-layer validation messages and data
                    // errors alike appear on the form instead of an error page.
                    ViewData["message"] = ex.Message;
                    return View(servicio);
                }
            }

            // GET: Servicio/Edit/5
            public ActionResult Edit(int id)
            {
                Servicio servicio = ServicioBl.GetFromServicioById(id);
                return View(servicio);
            }

            // POST: Servicio/Edit/5
            [HttpPost]
            public ActionResult Edit(int id, Servicio servicio)
            {
                try
                {
                    // The route id is ignored; the business layer receives only the posted
                    // servicio with its own identifier.
                    ServicioBl.UpdateServicio(servicio);
                    return RedirectToAction("index");
                }
                catch (Exception ex)
                {
                    ViewData["message"] = ex.Message;
                    return View(servicio);
                }
            }

            // GET: Servicio/Delete/5
            public ActionResult Delete(int id)
            {
                // A GET to Delete removes nothing and only sends the browser back to the list.
                return RedirectToAction("index");
            }

            // POST: Servicio/Delete/5
            [HttpPost, ValidateAntiForgeryToken]
            public ActionResult Delete(int id, FormCollection collection)
            {
                try
                {
                    // The unused FormCollection only separates this overload from the GET
                    // Delete(int id).
                    ServicioBl.RemoveServicio(id);
                    return RedirectToAction("index");
                }
                catch
                {
                    // Any failure is swallowed without a message, and the default view is rendered
                    // with no model.
                    return View();
                }
            }
        }
    
}
