/*
 * Reads and writes Paciente rows through the context inherited from MasterRepository, and saves
 * after each add, update or remove. Searches build a deferred query, optionally narrow it, and run
 * it only at ToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
    public class PacienteRepository : MasterRepository, IPacienteRepository
    {
        public List<Paciente> GetAllFromPacientes()
        {
            var results = from p in context.Pacientes select p;

            return results.ToList<Paciente>();
        }

        public List<Paciente> GetFromPacientesBydCriteiro(string criterio)
        {
            var results = from p in context.Pacientes select p;

            // A null or empty term skips filtering and returns every patient, but a
            // whitespace-only term still filters.
            if (criterio != null && criterio != string.Empty)
            {
                // Upper-casing both sides makes the match ignore case, so "rex" finds a pet named
                // "Rex", a breed containing it, or an owner whose NomRazonSocial contains it.
                results = results
                    .Where(p => p.Nombre.ToUpper().Contains(criterio.ToUpper())
                    || p.Raza.ToUpper().Contains(criterio.ToUpper())
                    || p.Cliente.NomRazonSocial.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<Paciente>();
        }

        public Paciente GetFromPaceinteById(int id)
        {
            return context.Pacientes.Find(id);
        }

        public void AddPaciente(Paciente paciente)
        {
            context.Pacientes.Add(paciente);
            context.SaveChanges();
        }

        public void UpdatePaciente(Paciente paciente)
        {
            // Setting the state to Modified attaches a detached patient, so SaveChanges writes all
            // of its scalar columns.
            context.Entry(paciente).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void RemovePaciente(int id)
        {
            Paciente paciente = context.Pacientes.Find(id);
            // An unknown id leaves the database untouched.
            if (paciente != null)
            {
                context.Pacientes.Remove(paciente);
                context.SaveChanges();
            }
        }


    }
}
