/*
 * Reads and writes purchase detail rows through the context inherited from MasterRepository; each
 * add, update or remove calls SaveChanges at once, so every call is its own unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
//Métodos
namespace Brarevel.Repository
{
    public class DetalleCompraRepository : MasterRepository,IDetalleCompraRepository
    {
        public List<DetalleCompra> GetAllFromDetCompras()
        {
            return context.DetalleCompras.ToList();
        }

        public List<DetalleCompra> GetFromDetComprasByCriterio(string criterio)
        {
            return context.DetalleCompras.ToList();
        }

        public DetalleCompra GetFromCompraByID(int id)
        {
            return context.DetalleCompras.Find(id);
        }

        public void AddDetalleCompra(DetalleCompra detalleCompra)
        {
            // Find looks in the context's tracked entities first and then the database; if a
            // detail with this Id already exists, the add throws instead of inserting.
            var findDetalle = context.DetalleCompras.Find(detalleCompra.Id);
            if (findDetalle == null)
            {
                context.DetalleCompras.Add(detalleCompra);
                context.SaveChanges();
            }
            else
            {
                throw new Exception("El Detalle Compra ya se encuntra registrado");
            }
        }

        public void UpdateDetalleCompra(DetalleCompra detalleCompra)
        {
            // Marking the entity Modified attaches it if needed and makes SaveChanges write every
            // mapped column, not only the changed ones.
            context.Entry(detalleCompra).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveDetalleCompra(int id)
        {
            var Idcompra = context.DetalleCompras.Find(id);
            if (Idcompra != null)
            {
                context.DetalleCompras.Remove(Idcompra);
                context.SaveChanges();
            }
        }
    }
}
