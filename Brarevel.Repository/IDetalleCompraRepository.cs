/*
 * Declares data access for DetalleCompra: a full list, a criterion-filtered list, lookup by int
 * id, add, update and removal by id, with no bool check.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IDetalleCompraRepository
    {
        List<DetalleCompra> GetAllFromDetCompras();
        List<DetalleCompra> GetFromDetComprasByCriterio(string criterio);
        DetalleCompra GetFromCompraByID(int id);
        void AddDetalleCompra(DetalleCompra detalleCompra);
        void UpdateDetalleCompra(DetalleCompra detalleCompra);
        void RemoveDetalleCompra(int id);
    }
}
