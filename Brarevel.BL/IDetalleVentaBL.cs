using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale-detail contract. Its implementation forwards every call to the injected sale-detail
    /// repository.
    /// </summary>
    public interface IDetalleVentaBL
    {
        List<DetalleVenta> GetAllFromDetVenta();
        List<DetalleVenta> GetFromDetVentaByCriterio(string criterio);
        DetalleVenta GetFromDetVentaById(int id);
        /// <summary>
        /// The add operation for a sale detail is declared under the name AddLote.
        /// </summary>
        void AddLote(DetalleVenta Detalleventa);
        void UpdateDetVenta(DetalleVenta Detalleventa);
        void RemoveDetVenta(int id);
    }
}
