using System.Collections.Generic;
using Brarevel.Entities;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale operations. Update takes the whole Venta; removal needs only its id.
    /// </summary>
    public interface IVentaBL
    {
        List<Venta> GetAllFromVetas();
        List<Venta> GetFromVentasByCriterio(string criteriio);
        Venta GetAllFromVentaById(int id);
        void AddVenta(Venta venta);
        void UpdateVenta(Venta venta);
        void RemoveVenta(int id);
    }
}
