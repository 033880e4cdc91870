/*
 * Declares data access for DetalleVenta: a full list, a criterion-filtered list, lookup by int id,
 * update, removal by id, and an add method named AddLote that takes a DetalleVenta.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IDetalleVentaRepository
    {
        List<DetalleVenta> GetAllFromDetVenta();
        List<DetalleVenta> GetFromDetVentaByCriterio(string criterio);
        DetalleVenta GetFromDetVentaById(int id);
        void AddLote(DetalleVenta Detalleventa);
        void UpdateDetVenta(DetalleVenta Detalleventa);
        void RemoveDetVenta(int id);
    }
}
