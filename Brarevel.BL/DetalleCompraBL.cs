/*
 * Purchase-detail business logic: each of the six methods forwards its argument unchanged to the
 * purchase-detail repository that Unity injects, and returns that repository's result.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class DetalleCompraBL : IDetalleCompraBL
    {


        /// <summary>
        /// Set by Unity through property injection; calls made before it is set fail with
        /// NullReferenceException.
        /// </summary>
        [Dependency]
        public IDetalleCompraRepository DetalleCompraRepository { get; set; }

        public List<DetalleCompra> GetAllFromDetCompras()
        {
            return DetalleCompraRepository.GetAllFromDetCompras();
        }

        public List<DetalleCompra> GetFromDetComprasByCriterio(string criterio)
        {
            return DetalleCompraRepository.GetFromDetComprasByCriterio(criterio);
        }

        public DetalleCompra GetFromCompraByID(int id)
        {
            // Returns one DetalleCompra for the id, as the repository gives it, rather than a
            // list.
            return DetalleCompraRepository.GetFromCompraByID(id);
        }

        public void AddDetalleCompra(DetalleCompra detalleCompra)
        {
            DetalleCompraRepository.AddDetalleCompra(detalleCompra);
        }

        public void UpdateDetalleCompra(DetalleCompra detalleCompra)
        {
            DetalleCompraRepository.UpdateDetalleCompra(detalleCompra);
        }

        public void RemoveDetalleCompra(int id)
        {
            DetalleCompraRepository.RemoveDetalleCompra(id);
        }
    }
}
