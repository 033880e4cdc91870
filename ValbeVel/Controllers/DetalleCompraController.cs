/*
 * Manages purchase detail lines through an IDetalleCompraBL set by Unity. Both Index actions list
 * lines by criterion, and the GET passes an empty one. Create and Edit post to the business layer
 * and redirect to the list. If that call throws, they redisplay the posted line with its message
 * in ViewData["message"].
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace ValbeVel.Controllers
{
    public class DetalleCompraController : Controller
    {
        private IDetalleCompraBL _detalleCompraBL;
        [Dependency]
        public IDetalleCompraBL DetalleCompraBL { get { return _detalleCompraBL; } set { _detalleCompraBL = value; } }
        //
        // GET: /DetalleCompra/

        public ActionResult Index()
        {
            List<DetalleCompra> _detal = DetalleCompraBL.GetFromDetComprasByCriterio("");
            return View(_detal);
        }

        /// <summary>
        /// Posted searches land here; an absent criterio defaults to the same empty string the GET
        /// uses.
        /// </summary>
        [HttpPost]
        public ActionResult Index(string criterio= "")
        {
            List<DetalleCompra> _detalleCompra = DetalleCompraBL.GetFromDetComprasByCriterio(criterio);
            return View(_detalleCompra);
        }

        //
        // GET: /DetalleCompra/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /DetalleCompra/Create

        [HttpPost]
        public ActionResult Create(DetalleCompra detalleCompra)
        {
            try
            {
                DetalleCompraBL.AddDetalleCompra(detalleCompra);
                return RedirectToAction("index");
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                // Returning the posted detalleCompra keeps the user's input in the form alongside
                // the error.
                return View(detalleCompra);
            }
        }

        //
        // GET: /DetalleCompra/Edit/5

        public ActionResult Edit(int id)
        {
            // Looks the line up by id through GetFromCompraByID and hands it to the edit form.
            DetalleCompra detalleCompra = DetalleCompraBL.GetFromCompraByID(id);
            return View(detalleCompra);
        }

        //
        // POST: /DetalleCompra/Edit/5

        [HttpPost]
        public ActionResult Edit(int id,DetalleCompra detalleCompra)
        {
            try
            {
                DetalleCompraBL.UpdateDetalleCompra(detalleCompra);
                return RedirectToAction("index");
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                return View(detalleCompra);
            }
        }

        //
        // GET: /DetalleCompra/Delete/5

        public ActionResult Delete(int id)
        {
            // The GET only redirects to the list; removal needs the anti-forgery-checked POST.
            return RedirectToAction("index");
        }

        //
        // POST: /DetalleCompra/Delete/5

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                DetalleCompraBL.RemoveDetalleCompra(id);
                return RedirectToAction("index");
            }
            catch
            {
                // Any failure during removal is swallowed, and the Delete view is rendered without
                // a model.
                return View();
            }
        }
    }
}
