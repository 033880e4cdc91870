/*
 * Serves the MVC pages that list, search, create, edit and delete Proveedor records through the
 * IProveedorBL that Unity injects into ProveedorBl. Reads render a view with the business layer's
 * result, and writes redirect to Index afterwards. No action catches exceptions, so business-layer
 * failures propagate unchanged.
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
    public class ProveedorController : Controller
    {
            private IProveedorBL _proveedorBL;

            /// <summary>
            /// Unity sets this property after building the controller; until then _proveedorBL is
            /// null.
            /// </summary>
            [Dependency]
            public IProveedorBL ProveedorBl
            {
                get { return _proveedorBL; }
                set { _proveedorBL = value; }
            }
            
            // GET: Proveedor
            public ActionResult Index()
            {
                List<Proveedor> lstProveedores = ProveedorBl.GetAllFromProveedores();
                return View(lstProveedores);
            }
            [HttpPost]
            public ActionResult Index(string criterio = "")
            {
                // The posted criterio defaults to an empty string when the form omits it.
                List<Proveedor> lstProveedores = ProveedorBl.GEtFromProveedorByCriterio(criterio);
                return View(lstProveedores);
            }
            // GET: Proveedor/Create
            public ActionResult Create()
            {
                return View();
                
            }

            // POST: Proveedor/Create
            [HttpPost]
            public ActionResult Create(Proveedor proveedor)
            {
               
                    ProveedorBl.AddProveedor(proveedor);
                    return RedirectToAction("index");
               
            }

            // GET: Proveedor/Edit/5
            public ActionResult Edit(int id)
            {
                Proveedor proveedor = ProveedorBl.GetFromProveedorById(id);
                return View(proveedor);
               
            }

            // POST: Proveedor/Edit/5
            [HttpPost]
            public ActionResult Edit(int id, Proveedor proveedor)
            {
               
                    // The route id is bound but never read; the update relies on the identifier
                    // carried inside the posted proveedor.
                    ProveedorBl.UpdateProveedor(proveedor);
                    return RedirectToAction("index");
               
            }

            // POST: Proveedor/Delete/5
            [HttpPost, ValidateAntiForgeryToken]
            public ActionResult Delete(int id)
            {
                    // Requires a POST with an anti-forgery token; removal happens before the
                    // redirect, so a failure here never reaches Index.
                    ProveedorBl.RemoveProveedor(id);
                    return RedirectToAction("index");
                
            }
        }
    
}
