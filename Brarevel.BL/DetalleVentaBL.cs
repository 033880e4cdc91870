using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale-detail operations. Every call is handed to the injected sale-detail repository.
    /// </summary>
    public class DetalleVentaBL : IDetalleVentaBL
    {
        /// <summary>
        /// Unity injects this member, the sale-detail repository, and every method here forwards
        /// to it.
        /// </summary>
        [Dependency]
        public IDetalleVentaRepository DetalleVentaRepository { get; set; }

        public List<DetalleVenta> GetAllFromDetVenta()
        {
            return DetalleVentaRepository.GetAllFromDetVenta();
        }

        public List<DetalleVenta> GetFromDetVentaByCriterio(string criterio)
        {
            return DetalleVentaRepository.GetFromDetVentaByCriterio(criterio);

        }

        public DetalleVenta GetFromDetVentaById(int id)
        {
            return DetalleVentaRepository.GetFromDetVentaById(id);
        }

        /// <summary>
        /// The method name stays AddLote because the IDetalleVentaBL interface declares it under
        /// that name.
        /// </summary>
        public void AddLote(DetalleVenta Detalleventa)
        {
            DetalleVentaRepository.AddLote(Detalleventa);

        }
        public void UpdateDetVenta(DetalleVenta Detalleventa)
        {
            DetalleVentaRepository.UpdateDetVenta(Detalleventa);

        }

        public void RemoveDetVenta(int id)
        {
            DetalleVentaRepository.RemoveDetVenta(id);
        }
    }
}
