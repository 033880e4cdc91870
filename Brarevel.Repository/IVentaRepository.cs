/*
 * Declares data access for Venta: a full list, a criterion-filtered list, lookup by int id, add,
 * update and removal by id; VentaRepository implements it.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IVentaRepository
    {
        List<Venta> GetAllFromVetas();
        List<Venta> GetFromVentasByCriterio(string criteriio);
        Venta GetAllFromVentaById(int id);
        void AddVenta(Venta venta);
        void UpdateVenta(Venta venta);
        void RemoveVenta(int id);
    }
}
