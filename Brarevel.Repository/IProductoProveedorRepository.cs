/*
 * Declares data access for ProductoProveedor records: a full list, a criterion-filtered list,
 * lookup by int id, add, update and removal by id, each working on ProductoProveedor instances.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IProductoProveedorRepository
    {
        List<ProductoProveedor> GetAllFromProductoProveedores();
        List<ProductoProveedor> GetFromProductoPrveedorByCriterio(string criterio);
        ProductoProveedor GetFromProductoProveedorByID(int id);
        void AddProductoProveedor(ProductoProveedor productoProvee);
        void UpdateProductoProveedor(ProductoProveedor productoProvee);
        void RemoveProductoProveedor(int id);
    }
}
