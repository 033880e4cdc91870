using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    /// <summary>
    /// clase detalleventa
    /// </summary>
    public class DetalleVentaRepository : MasterRepository, IDetalleVentaRepository
    {
        public List<DetalleVenta> GetAllFromDetVenta()
        {
            // listado de todos los detalleventa
            return context.DetalleVentas.Select(p => p).ToList();
        }

        public List<DetalleVenta> GetFromDetVentaByCriterio(string criterio)
        {
            // listado de todos los detalleventa
            var _qry = context.DetalleVentas.Select(p => p);
            // filtrar el listado por criterio
            if (criterio != "" && criterio != null && criterio != string.Empty)
            {
                // Matches line items by the product's name, ignoring case.
                _qry = _qry.Where(p => p.Producto.Nombre.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }

        public DetalleVenta GetFromDetVentaById(int id)
        {
            return context.DetalleVentas.Find(id);
        }

        /// <summary>
        /// Despite the name, this inserts a sale line item.
        /// </summary>
        public void AddLote(DetalleVenta Detalleventa)
        {
            context.DetalleVentas.Add(Detalleventa);
            context.SaveChanges();
        }

        public void UpdateDetVenta(DetalleVenta Detalleventa)
        {
            // modificacion del estado
            context.Entry(Detalleventa).State = System.Data.Entity.EntityState.Modified;
            // registrar los cambios
            context.SaveChanges();
        }

        public void RemoveDetVenta(int id)
        {
            //capturar los objetos detalleventa segun el id ingresado
            var _detalleventa = context.DetalleVentas.Where(p => p.Id.Equals(id))
                .SingleOrDefault();
            // borrar los datos del detalleventa enviado como parametro
            if (_detalleventa != null)
            {
                context.DetalleVentas.Remove(_detalleventa);
                // registrar los cambios
                context.SaveChanges();
            }
        }
    }
}
