/*
 * Serves the MVC pages that list, search, create, edit and delete Producto records. Each action
 * forwards to the IProductoBL that Unity sets on the ProductoBL property, then renders a view with
 * the result or redirects to Index. No action catches exceptions, so errors from the business
 * layer reach the MVC pipeline.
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
    public class ProductoController : Controller
    {
       
            /// <summary>
            /// Unity fills this through the [Dependency] property below; if the controller is built
            /// without the container it stays null and every action fails on first use.
            /// </summary>
            private IProductoBL _productoBL;
            //aca nos dira si esta vacio el objeto, que me llames a resolver (inyectar codigo)
            [Dependency]
            public IProductoBL ProductoBL
            {
                get { return _productoBL; }
                set { _productoBL = value; }
            }
            // GET: Producto
            public ActionResult Index()
            {
                List<Producto> lstProductos = ProductoBL.GetAllFromProducto();
                //aca retorno la vista y retorno la lista de productos
                return View(lstProductos);
            }
            [HttpPost]
            public ActionResult Index(string criterio="")
            {
                // The search form posts criterio; when that field is absent, the default empty
                // string goes to the business layer.
                List<Producto> lstProductos = ProductoBL.GetFromProductoByCriterio(criterio);
                return View(lstProductos);
            }
            // GET: Producto/Create
            public ActionResult Create()
            {
                return View();
            }

            // POST: Producto/Create
            [HttpPost]
            //aqui recibo los datos para hacer la inserccion
            public ActionResult Create(Producto producto)
            {
                ProductoBL.AddProducto(producto);
                // Redirecting after the insert leaves the browser on a GET of Index, so a refresh
                // does not post the form again.
                return RedirectToAction("index");
            }

            // GET: Producto/Edit/5
            public ActionResult Edit(int id)
            {
                Producto producto = ProductoBL.GetFromProductoById(id);
                return View(producto);
            }

            // POST: Producto/Edit/5
            [HttpPost]
            public ActionResult Edit(Producto producto)
            {

                ProductoBL.UpdateProducto(producto);
                return RedirectToAction("index");
            
           }

            // POST: Producto/Delete/5
            [HttpPost, ValidateAntiForgeryToken]
            public ActionResult Delete(int id)
            {
                 // This action accepts only a POST with a valid anti-forgery token, so the calling
                 // form must include one.
                 ProductoBL.RemoveProducto(id);
                 return RedirectToAction("index");
            
            }
        }
    
}
