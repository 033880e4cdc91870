/*
 * Handles Receta persistence through the inherited context. Searching finds prescriptions by the
 * patient's name or by the owning client's RucDni, and each write is saved immediately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
    public class RecetaRepository: MasterRepository, IRecetaRepository
    {
        public List<Receta> GetAllFromRecetas()
        {
            // There is no Include here, so Paciente is not eager-loaded on these results.
            var results = from r in context.Recetas select r;
            return results.ToList<Receta>();
        }

        public List<Receta> GEtFromRecetasByCriterio(string criterio)
        {
            // Include("Paciente") loads each prescription's patient in the same query, so callers
            // can read it without another round trip.
            var results = from r in context.Recetas.Include("Paciente") select r;

            if (criterio != null && criterio != string.Empty)
            {
                // The filter walks from Paciente to Cliente, so both are joined in SQL, and the
                // match ignores case.
                results = results
                    .Where(r => r.Paciente.Nombre.ToUpper().Contains(criterio.ToUpper())
                    || r.Paciente.Cliente.RucDni.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<Receta>();
        }
        public Receta GetFromRecetaByID(int id)
        {
            return context.Recetas.Find(id);
        }

        public void AddReceta(Receta receta)
        {
            context.Recetas.Add(receta);
            context.SaveChanges();
        }

        public void UpdateReceta(Receta receta)
        {
            context.Entry(receta).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }
        public void RemoveReceta(int id)
          {
              // A missing id is a no-op.
              Receta receta = context.Recetas.Find(id);
                  if (receta != null)
                  {
                      context.Recetas.Remove(receta);
                  context.SaveChanges();
                  }
          }

    }
}
