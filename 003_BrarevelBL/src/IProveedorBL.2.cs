using System.Collections.Generic;
using Brarevel.Entities;

namespace Brarevel.BL
{
    /// <summary>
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
