using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale contract. The implementation forwards every call with no checks.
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
