/*
 * Sale business logic: each method forwards to the Unity-injected sale repository without checks,
 * so AddVenta and UpdateVenta store the Venta exactly as it is passed in.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class VentaBL : IVentaBL
    {
        [Dependency]
        public IVentaRepository VentaRepository { get; set; }

        public List<Venta> GetAllFromVetas()
        {
            return VentaRepository.GetAllFromVetas();
        }

        public List<Venta> GetFromVentasByCriterio(string criteriio)
        {
            return VentaRepository.GetFromVentasByCriterio(criteriio);
        }

        public Venta GetAllFromVentaById(int id)
        {
            return VentaRepository.GetAllFromVentaById(id);
        }

        public void AddVenta(Venta venta)
        {
            VentaRepository.AddVenta(venta);
        }

        public void UpdateVenta(Venta venta)
        {
            VentaRepository.UpdateVenta(venta);
        }

        /// <summary>
        /// Only the id is forwarded, and nothing here touches DetalleVenta rows for that sale.
        /// </summary>
        public void RemoveVenta(int id)
        {
            VentaRepository.RemoveVenta(id);
        }
    }
}
