using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale-detail operations. Every call is handed to the injected detalleVenta member.
    /// </summary>
    public class DetalleVentaBL : IDetalleVentaBL
    {
        /// <summary>
        /// Unity injects this member, the sale-detail repository, and every method here forwards
        /// to it.
        /// </summary>
        [Dependency]
        public IDetalleVentaRepository detalleVenta { get; set; }

        public List<DetalleVenta> GetAllFromDetVenta()
        {
            return detalleVenta.GetAllFromDetVenta();
        }

        public List<DetalleVenta> GetFromDetVentaByCriterio(string criterio)
        {
            return detalleVenta.GetFromDetVentaByCriterio(criterio);

        }

        public DetalleVenta GetFromDetVentaById(int id)
        {
            return detalleVenta.GetFromDetVentaById(id);
        }

        /// <summary>
        /// The method name stays AddLote because the IDetalleVentaBL interface declares it under
        /// that name.
        /// </summary>
        public void AddLote(DetalleVenta Detalleventa)
        {
            detalleVenta.AddLote(Detalleventa);

        }
        public void UpdateDetVenta(DetalleVenta Detalleventa)
        {
            detalleVenta.UpdateDetVenta(Detalleventa);

        }

        public void RemoveDetVenta(int id)
        {
            detalleVenta.RemoveDetVenta(id);
        }
    }
}
