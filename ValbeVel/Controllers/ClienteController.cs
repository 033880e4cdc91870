/*
 * Manages clients through an IClienteBL injected by Unity. GET Index lists all clients, POST Index
 * filters by a criterion, and Create, Edit and Delete each call the business layer once and
 * redirect to the list. None of the write actions catch exceptions, so a failure in the business
 * layer propagates out of the action instead of redisplaying the form.
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System.Collections.Generic;
using System.Web.Mvc;

namespace ValbeVel.Controllers
{
    public class ClienteController : Controller
    {
        private IClienteBL _clienteBL;
        [Dependency]
        public IClienteBL ClienteBL { get { return _clienteBL; } set { _clienteBL = value; } }
            
        //
        // GET: /Cliente/

        public ActionResult Index()
        {
            List<Cliente> _listaclientes = ClienteBL.GetAllFromCliente();
            return View(_listaclientes);
        }

        /// <summary>
        /// Chosen over the GET Index for posted searches; unlike the GET, it filters by the
        /// criterion instead of listing everything.
        /// </summary>
        [HttpPost]
        public ActionResult Index(string criterio= "")
        {
            List<Cliente> _listaclientes = ClienteBL.GetFromClienteByCriterio(criterio);
            return View(_listaclientes);
        }


        //
        // GET: /Cliente/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Cliente/Create

        [HttpPost]
        public ActionResult Create(Cliente cliente)
        {
            ClienteBL.AddCliente(cliente);
            return RedirectToAction("index");
        }
        
        //
        // GET: /Cliente/Edit/5
 
        public ActionResult Edit(int id)
        {
            Cliente cliente = ClienteBL.GetFromClienteById(id);
            return View(cliente);
        }

        //
        // POST: /Cliente/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, Cliente cliente)
        {
            ClienteBL.UpdateCliente(cliente);
            return RedirectToAction("index");
        }

        //
        // POST: /Cliente/Delete/5
 
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            // Removes by id and returns to the list; the attribute rejects posts that lack a
            // matching anti-forgery token.
            ClienteBL.RemoveCliente(id);
            return RedirectToAction("index");
        }

    }
}
