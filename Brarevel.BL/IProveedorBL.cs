using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Supplier contract. Add and Update throw Exception on a duplicate RUC or business name, or on
    /// failed validation.
    /// Supplier operations. Lookup and removal take only the int id, while add and update take the
    /// whole entity.
    /// </summary>
    public interface IProveedorBL
    {
        List<Proveedor> GetAllFromProveedores();

        /// <summary>
        /// Filtering by criterio is defined by the implementation.
        /// </summary>
        List<Proveedor> GEtFromProveedorByCriterio(string criterio);

        Proveedor GetFromProveedorById(int id);
        void AddProveedor(Proveedor proveedor);
        void UpdateProveedor(Proveedor proveedor);
        void RemoveProveedor(int id);
    }
}
