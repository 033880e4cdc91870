using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    public class CompraRepository: MasterRepository, ICompraRepository
    {
        public List<Compra> GetAllFromCompras()
        {
            return context.Compras.Select(c => c).ToList();
        }

        public List<Compra> GetAllomprasbyRangoFechas(DateTime fecha1, DateTime fecha2)
        {
            // The range includes both fecha1 and fecha2.
            return context.Compras.Where(c => c.FechaCompra >= fecha1 && c.FechaCompra <= fecha2).ToList();
        }

        public Compra GetAllFromCamprasById(int id)
        {
            // The employee and the detail lines are loaded with the purchase.
            return context.Compras.Include("Empleado").Include("DetalleCompras").SingleOrDefault(c => c.Id == id);
        }

        public void AddCompra(Compra compra)
        {
            context.Compras.Add(compra);
            context.SaveChanges();
        }

        public void UpdateCompra(Compra compra)
        {
            context.Entry(compra).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveCompra(int id)
        {
            // capturar el objeto  segun el id
            var _Compra = context.Compras.Find(id);
            // borrar los datos 
            if (_Compra != null)
            {
                context.Compras.Remove(_Compra);
                // registrar los cambios!!!
                context.SaveChanges();
            }
        }

        public List<Compra> GetAllFromComprasByCriterio(string criterio)
        {
            // listado de todas las compras
            var _qry = context.Compras.Select(p => p);
            // filtrar el listado por criterio
            if (criterio != null && criterio != string.Empty)
            {
                // Filters by the purchasing employee's name only, through the navigation property,
                // which becomes a join in SQL.
                _qry = _qry.Where(p => p.Empleado.Nombres.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }
    }
}
