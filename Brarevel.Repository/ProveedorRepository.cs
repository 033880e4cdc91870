/*
 * Stores and queries Proveedor rows through the inherited context. Searches match on business
 * name, RUC or product description, a duplicate check compares RUC together with business name,
 * and every write commits immediately with SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
    public class ProveedorRepository: MasterRepository, IProveedorRepository
    {
        public List<Proveedor> GetAllFromProveedores()
        {
            var results = from p in context.Proveedors select p;
            return results.ToList<Proveedor>();
        }

        public List<Proveedor> GEtFromProveedorByCriterio(string criterio)
        {
            var results = from p in context.Proveedors select p;

            // Null or empty terms return all suppliers unfiltered.
            if (criterio != null && criterio != string.Empty)
            {
                // Any one of the three fields may match, so "2045" finds a supplier whose RUC
                // contains those digits even when its name does not.
                results = results
                    .Where(p => p.RazonSocial.ToUpper().Contains(criterio.ToUpper()) 
                    || p.RUC.ToUpper().Contains(criterio.ToUpper())
                    || p.DescProductos.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<Proveedor>();
        }
        public Proveedor GetFromProveedorById(int id)
        {
            return context.Proveedors.Find(id);
        }

        /// <summary>
        /// A conflict needs both RUC and RazonSocial to match, ignoring case, so the same RUC with
        /// a different name returns false; the row with the given id is excluded.
        /// </summary>
        public bool ExisteDuplicidadProveedor(string ruc, string razonSocil, int id)
        {
            var results =context.Proveedors.Where(p => p.RUC.ToUpper().CompareTo(ruc.ToUpper()) == 0 && p.RazonSocial.ToUpper().CompareTo(razonSocil.ToUpper()) == 0 && p.Id != id);
            return results.Any();
            
        }

        public void AddProveedor(Proveedor proveedor)
        {
            context.Proveedors.Add(proveedor);
            context.SaveChanges();
        }

        public void UpdateProveedor(Proveedor proveedor)
        {
            // Setting Modified attaches the supplier if needed, so SaveChanges updates every
            // mapped column.
            context.Entry(proveedor).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }
        public void RemoveProveedor(int id)
          {
              Proveedor proveedor = context.Proveedors.Find(id);
                  if (proveedor != null)
                  {
                  context.Proveedors.Remove(proveedor);
                  context.SaveChanges();
                  }
          }

    }
}
