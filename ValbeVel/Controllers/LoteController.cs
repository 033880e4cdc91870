/*
 * Manages lots through an ILoteBL injected by Unity. It follows the same list, search, create,
 * edit and delete flow as the other catalog controllers. Each write redirects to the list without
 * catching exceptions.
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace ValbeVel.Controllers
{
    public class LoteController : Controller
    {
        private ILoteBL _loteBL;
        [Dependency]
        public ILoteBL loteBl { get { return _loteBL; } set { _loteBL = value; } }
        //
        // GET: /Lote/

        public ActionResult Index()
        {
            List<Lote> _listalote = loteBl.GetAllFromLote();
            
            return View(_listalote);
        }
        [HttpPost]
        public ActionResult Index(string criterio = "")
        {
            List<Lote> _listalote = loteBl.GetFromLoteByCriterio(criterio);
            return View(_listalote);
        }


        //
        // GET: /Lote/Create

        public ActionResult Create()
        {
            // Unlike the other Create forms, this view receives a model: the lots returned for an
            // empty criterion.
            List<Lote> _ListLote = loteBl.GetFromLoteByCriterio("");
            return View(_ListLote);
        }

        //
        // POST: /Lote/Create

        [HttpPost]
        public ActionResult Create(Lote lote)
        {
            loteBl.AddLote(lote);
            return RedirectToAction("index");
        }

        //
        // GET: /Lote/Edit/5

        public ActionResult Edit(int id)
        {
            Lote lote = loteBl.GetFromLoteById(id);
            return View(lote);
        }

        //
        // POST: /Lote/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, Lote lote)
        {
            // Saves the bound lote and goes back to the list; an exception thrown here is not
            // caught.
            loteBl.UpdateLote(lote);
            return RedirectToAction("index");
        }

        //
        // POST: /Lote/Delete/5

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            loteBl.RemoveLote(id);
            return RedirectToAction("index");
        }

    }
}
