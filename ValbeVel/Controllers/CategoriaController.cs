/*
 * Manages categories through an ICategoriaBL that Unity injects into a property, so every action
 * relies on it being set after construction. Both Index actions list categories by a search
 * criterion. Create and Edit pair a GET form with a POST that saves and redirects to the list; if
 * the save throws, the POST re-renders the form with the error text in ViewData["message"]. Delete
 * by GET only redirects, and the removal happens on the anti-forgery-checked POST.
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
    public class CategoriaController : Controller
    {
        private ICategoriaBL _categoriaBL;
        /// <summary>
        /// Unity fills this through the [Dependency] attribute; until the container sets it,
        /// _categoriaBL is null and any action calling it throws.
        /// </summary>
        [Dependency]
        public ICategoriaBL categoriaBL { get { return _categoriaBL; } set { _categoriaBL = value; } }
            
        //
        // GET: /Categoria/

        public ActionResult Index()
        {
            List<Categoria> _listacategorias = categoriaBL.GetFromCategoriasByCriterio("");
            return View(_listacategorias);
        }
        /// <summary>
        /// Posted searches select this overload over the GET one because of [HttpPost]; a missing
        /// criterio falls back to an empty string.
        /// </summary>
        [HttpPost]
        public ActionResult Index(string criterio= "")
        {
            List<Categoria> _listacategorias = categoriaBL.GetFromCategoriasByCriterio(criterio);
            return View(_listacategorias);
        }

        //
        // GET: /Categoria/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Categoria/Create

        [HttpPost]
        public ActionResult Create(Categoria categoria)
        {
            try
            {
                categoriaBL.AddCategoria(categoria);
            
                return RedirectToAction("index");
            }
            catch (Exception ex)
            {
                // The exception text goes to the view, and the posted categoria is passed back so
                // the user's input stays in the form.
                ViewData["message"] = ex.Message;
                return View(categoria);
            }
        }
        
        //
        // GET: /Categoria/Edit/5
 
        public ActionResult Edit(int id)
        {
            Categoria categoria = categoriaBL.GetFromCateriaByID(id);
            return View(categoria);
        }

        //
        // POST: /Categoria/Edit/5

        [HttpPost]
        public ActionResult Edit(int id,Categoria categoria)
        {
            try
            {
                categoriaBL.UpdateCategoria(categoria);
                return RedirectToAction("index");
            }
            catch (Exception ex)
            {
                ViewData["message"] = ex.Message;
                return View(categoria);
            }
        }

        //
        // GET: /Categoria/Delete/5
 
        public ActionResult Delete(int id)
        {
            return RedirectToAction("index");
        }

        //
        // POST: /Categoria/Delete/5

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                categoriaBL.RemoveCategoria(id);
                return RedirectToAction("index");
            }
            catch
            {
                // Any failure during removal is swallowed, and the Delete view is rendered with no
                // model.
                return View();
            }
        }
    }
}
