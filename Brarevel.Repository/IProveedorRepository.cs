/*
 * Declares data access for Proveedor: a full list, a criterion-filtered list, lookup by int id,
 * add, update, removal by id, and a bool check taking ruc, razonSocil and an id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IProveedorRepository
    {
        List<Proveedor> GetAllFromProveedores();
        List<Proveedor> GEtFromProveedorByCriterio(string criterio);
        Proveedor GetFromProveedorById(int id);
        bool ExisteDuplicidadProveedor(string ruc, string razonSocil, int id);

        void AddProveedor(Proveedor proveedor);
        void UpdateProveedor(Proveedor proveedor);
        void RemoveProveedor(int id);
    }
}
