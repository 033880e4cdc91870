/*
 * Manages Servicio rows: listing, a case-insensitive search on Descripcion, lookup, add, update,
 * remove and a description-uniqueness check. Each write calls SaveChanges immediately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;
namespace Brarevel.Repository
{
    public class ServicioRepository : MasterRepository, IServicioRepository
    {
        public List<Servicio> GetAllFromServicio()
        {
            var results = from p in context.Servicios
                          select p;
            return results.ToList<Servicio>();
        }
        public List<Servicio> GetFromServicioByCriterio(string criterio)
        {
            var results = from p in context.Servicios
                          select p;

            // Only a non-null, non-empty term filters; otherwise all services come back.
            if (criterio != "" & criterio != null & criterio != string.Empty)
            {
                // "vac" matches "Vacuna" because both sides are upper-cased before Contains runs.
                results = results.Where(p => p.Descripcion.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<Servicio>();
        }
        public Servicio GetFromServicioById(int id_servicio)
        {
            return context.Servicios.Find(id_servicio);
        }
        public void AddServicio(Servicio servicio)
        {
            context.Servicios.Add(servicio);
            context.SaveChanges();
        }
        public void UpdateServicio(Servicio servicio)
        {
            context.Entry(servicio).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }
        public void RemoveServicio(int id_servicio)
        {
            // Queries by key directly, and SingleOrDefault gives null when no service has this id,
            // which makes the removal a no-op.
            Servicio servicio =  context.Servicios.Where(p => p.Id.Equals(id_servicio)).SingleOrDefault<Servicio>();
            if (servicio != null)
            {
                context.Servicios.Remove(servicio);
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Returns true when another service already has this description, ignoring case; the row
        /// with the given id is skipped, so an edit is not counted as a duplicate of itself.
        /// </summary>
        public bool ExisteDuplicidad(string descripcion, int id)
        {
            var result = context.Servicios.Where(p => p.Descripcion.ToUpper().CompareTo(descripcion.ToUpper()) == 0 && p.Id != id);
            return result.Any();
        }
    }
}
