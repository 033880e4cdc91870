using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Sale contract. The implementation forwards every call with no checks.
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
