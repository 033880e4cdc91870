/*
 * Manages patients through an IPacienteBL injected by Unity. GET Index lists all patients, and
 * POST Index filters by a criterion. Create, Edit and Delete each call the business layer once and
 * return to the list. Exceptions from those calls are not caught and escape the action.
 */
using Brarevel.BL;
using Brarevel.Entities;
using Unity;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace ValbeVel.Controllers
{
    public class PacienteController : Controller
    {
        private IPacienteBL _pacienteBL;
        [Dependency]
        public IPacienteBL pacienteBL { get { return _pacienteBL; } set { _pacienteBL = value; } }
            
        //
        // GET: /Paciente/

        public ActionResult Index()
        {
            List<Paciente> _listapacientes = pacienteBL.GetAllFromPacientes();
            return View(_listapacientes);
        }

        /// <summary>
        /// Selected for posted searches; the criterion defaults to an empty string when the form
        /// omits it.
        /// </summary>
        [HttpPost]
        public ActionResult Index(string criterio= "")
        {
            List<Paciente> _listapacientes = pacienteBL.GetFromPacientesBydCriteiro(criterio);
            return View(_listapacientes);
        }


        //
        // GET: /Paciente/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Paciente/Create

        [HttpPost]
        public ActionResult Create(Paciente paciente)
        {
            pacienteBL.AddPaciente(paciente);
            return RedirectToAction("index");
        }
        
        //
        // GET: /Paciente/Edit/5
 
        public ActionResult Edit(int id)
        {
            Paciente paciente = pacienteBL.GetFromPaceinteById(id);
            return View(paciente);
        }

        //
        // POST: /Paciente/Edit/5

        [HttpPost]
        public ActionResult Edit(Paciente paciente)
        {
            // Unlike the other edit posts, this overload takes no id parameter, so the patient's
            // identity comes only from the bound model.
            pacienteBL.UpdatePaciente(paciente);
            return RedirectToAction("index");
        }

        //
        // POST: /Paciente/Delete/5
 
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            // Removes by id through a POST that must carry a valid anti-forgery token, then
            // returns to the list.
            pacienteBL.RemovePaciente(id);
            return RedirectToAction("index");
        }

    }
}
