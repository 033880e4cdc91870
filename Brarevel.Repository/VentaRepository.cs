/*
 * Implements IVentaRepository with LINQ to Entities over the inherited context, and each write
 * method calls SaveChanges at once.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
    public class VentaRepository : MasterRepository,IVentaRepository
    {
        public List<Venta> GetAllFromVetas()
        {
            return context.Ventas.Select(v => v).ToList();
        }

        public List<Venta> GetFromVentasByCriterio(string criteriio)
        {
            // The query stays deferred until ToList, so the optional filter's join to Cliente goes
            // into the same SQL; a null or empty criterion returns every sale.
            var list = context.Ventas.Select(v => v);
            if (criteriio != null&&criteriio!=string.Empty) 
            {
                // Matches the sale's client name, ignoring case.
                list = list.Where(v => v.Cliente.NomRazonSocial.ToUpper().Contains(criteriio.ToUpper()));
            }

            return list.ToList();
        }

        public Venta GetAllFromVentaById(int id)
        {
            // Find first checks entities the context already tracks before querying, and returns
            // null when no sale has that key.
            return context.Ventas.Find(id);
        }

        public void AddVenta(Venta venta)
        {
            context.Ventas.Add(venta);
            context.SaveChanges();
        }

        public void UpdateVenta(Venta venta)
        {
            // Marking the entity Modified attaches it if needed and writes every scalar column,
            // not only the changed ones.
            context.Entry(venta).State = EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveVenta(int id)
        {
            // An unknown id is ignored: nothing is removed and SaveChanges is not called.
            var venta = context.Ventas.Find(id);
            if (venta != null)
            {
                context.Ventas.Remove(venta);
                context.SaveChanges();
            }
        }
    }
}
