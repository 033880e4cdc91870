/*
 * Purchase-detail contract whose implementation forwards each call unchanged. GetFromCompraByID
 * yields a single DetalleCompra, while the criterio search yields a list.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface IDetalleCompraBL
    {
        List<DetalleCompra> GetAllFromDetCompras();
        
        List<DetalleCompra> GetFromDetComprasByCriterio(string criterio);

        DetalleCompra GetFromCompraByID(int id);
        void AddDetalleCompra(DetalleCompra detalleCompra);
        void UpdateDetalleCompra(DetalleCompra detalleCompra);
        void RemoveDetalleCompra(int id);
    }
}
