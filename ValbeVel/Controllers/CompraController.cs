/*
 * Handles purchases and their detail lines, backed by four Unity-injected business objects.
 * Besides the usual list, detail, create, edit and delete actions, CompraProdEmpleado builds a new
 * purchase from a form model that carries the employee, date and detail lines. It then sends the
 * user to the purchase's Edit page, where DeleteDetalle removes detail lines one at a time. Three
 * JSON endpoints serve the form's lookups: product search by text, employee search by text, and a
 * stock check for a requested quantity.
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System;
using System.Linq;

namespace ValbeVel.Controllers
{
    public class CompraController : Controller
    {
        private ICompraBL _compraBL;
        [Dependency]
        public ICompraBL CompraBL { get { return _compraBL; } set { _compraBL = value; } }

        private IDetalleCompraBL _detalleCompraBL;
        [Dependency]
        public IDetalleCompraBL DetalleCompraBL { get { return _detalleCompraBL; } set { _detalleCompraBL = value; } }

        private IProductoBL _productoBL;
        [Dependency]
        public IProductoBL ProductoBL { get { return _productoBL; } set { _productoBL = value; } }

        private IEmpleadoBL _empleadoBL;
        [Dependency]
        public IEmpleadoBL EmpleadoBL { get { return _empleadoBL; } set { _empleadoBL = value; } }

        //
        // GET: /Compra/

        public ActionResult Index()
        {
            List<Compra> _listacompra = CompraBL.GetAllFromCompras();
            return View(_listacompra);
        }
        [HttpPost]
        public ActionResult Index(string criterio = "")
        {
            List<Compra> _listacompra = CompraBL.GetAllFromComprasByCriterio(criterio);
            return View(_listacompra);
        }
        //
        // GET: /Compra/Details/5

        public ActionResult Details(int id)
        {
            return View(CompraBL.GetAllFromCamprasById(id));
        }

        //
        // GET: /Compra/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Compra/Create

        [HttpPost]
        public ActionResult Create(Compra compra)
        {
            try
            {
                CompraBL.AddCompra(compra);
                return RedirectToAction("index");
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                return View(compra);
            }

        }

        //
        // GET: /Compra/Edit/5

        public ActionResult Edit(int id)
        {
            Compra compra = CompraBL.GetAllFromCamprasById(id);
            // The separate names are kept in ViewBag before Nombres is overwritten with the full
            // name, so Nombres "A" with Apellidos "B" becomes "A B" in the model sent to the view.
            ViewBag.Nombre = compra.Empleado.Nombres;
            ViewBag.Apellidos = compra.Empleado.Apellidos;
            compra.Empleado.Nombres = compra.Empleado.Nombres + " " + compra.Empleado.Apellidos;
            return View(compra);
        }

        //
        // POST: /Compra/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, Compra compra)
        {
            try
            {
                CompraBL.UpdateCompra(compra);
                // Stays on the purchase after saving: with compra.Id 7, the redirect is built from
                // the action name "Edit/7".
                return RedirectToAction("Edit/" + compra.Id);
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                return View(compra);
            }
        }

        //
        // GET: /Compra/Delete/5

        public ActionResult Delete(int id)
        {
            return RedirectToAction("index");
        }

        //
        // POST: /Compra/Delete/5

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                CompraBL.RemoveCompra(id);
                return RedirectToAction("index");
            }
            catch
            {
                return View();
            }
        }

        public ActionResult CompraProdEmpleado()
        {
            // Seeds the form with the current time as the delivery date and a quantity of 1.
            DateTime date = DateTime.Now;
            CompraEmpleadoRep compraEmpleadoRep = new CompraEmpleadoRep();
            compraEmpleadoRep.FechaEntrega = date;
            compraEmpleadoRep.Cantidad = 1;
            return View(compraEmpleadoRep);
        }
        [HttpPost]
        public ActionResult CompraProdEmpleado(CompraEmpleadoRep CompraEmpeladoRep)
        {
            try
            {
                // Maps the form model onto a new Compra: IdCompra becomes Id, FechaEntrega becomes
                // FechaCompra, and the detail lines pass through unchanged.
                Brarevel.Entities.Compra compra = new Compra()
                {
                    Id = CompraEmpeladoRep.IdCompra,
                    FechaCompra = CompraEmpeladoRep.FechaEntrega,
                    IdEmpleado = CompraEmpeladoRep.IdEmpleado,
                    DetalleCompras = CompraEmpeladoRep.DetalleCompras
                };
                CompraBL.AddCompra(compra);
                // A nonzero Id after AddCompra sends the user to that purchase's Edit page;
                // otherwise the view is rendered with no model.
                if (compra.Id != 0)
                {
                    return RedirectToAction("Edit/" + compra.Id);
                }
                else
                {
                    return View();
                }
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                // Resets the date to now before redisplaying the posted model with the error
                // message.
                CompraEmpeladoRep.FechaEntrega = DateTime.Now;
                return View(CompraEmpeladoRep);
            }
        }
        public ActionResult AutoCompletado(string q, int limit, long timeStamp)
        {
            var _productoLst = ProductoBL.GetFromProductoByCriterio(q);
            // Projects each match to an anonymous object, so only id, code, name, lot and quantity
            // are serialized; AllowGet lets this JSON answer GET requests.
            var getCod = _productoLst.Select(p => new { Id = p.Id, Codigo = p.CodigoProducto, nombre = p.Nombre, Lote = p.Lote, Cantidad = p.Cantidad });
            return Json(getCod, JsonRequestBehavior.AllowGet);
        }
        public ActionResult AutocompletadoEmpleado(string q, int limit, long timestamp)
        {
            List<Empleado> EmpleadoLst = EmpleadoBL.GEtFromEmpleadoByCriterio(q);
            // Nombre joins the names as "Nombres, Apellidos", for example "A, B".
            var dataEmpleado = EmpleadoLst.Select(em => new { Id = em.Id, Dni = em.DNI, Nombre = $"{em.Nombres}, {em.Apellidos}" });
            return Json(dataEmpleado, JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        public ActionResult validarCantidad(int IdProducto, int Cantidad)
        {
            Producto producto =  ProductoBL.GetFromProductoById(IdProducto);
            bool _existe = false;
            string _mensaje = "No Existe..!!!";
            // exist becomes true only when stock is below the requested amount, and the message
            // then reports the stock on hand. With 10 requested and 4 in stock, the result is
            // exist true with "Solo existe: 4". When stock is enough, exist stays false and the
            // default message is kept.
            if (producto.Cantidad < Cantidad)
            {
                _existe = true;
                _mensaje = $"Solo existe: {producto.Cantidad}";
            }
               
            var obj = new { exist = _existe, message = _mensaje };
            
            return Json(obj, JsonRequestBehavior.AllowGet);
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult DeleteDetalle(int id, int idEntrega)
        {
            // Removes one detail line, then returns to the Edit page of the purchase given by
            // idEntrega; for example, 12 gives "Edit/12".
            DetalleCompraBL.RemoveDetalleCompra(id);
            return RedirectToAction($"Edit/{idEntrega}");
        }

    }
}
