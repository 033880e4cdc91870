using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Product-supplier contract. Every call is forwarded, and any uniqueness rules are left to the
    /// repository.
    /// </summary>
    public interface IProductoProveedorBL
    {
        List<ProductoProveedor> GetAllFromProductoProveedores();
        List<ProductoProveedor> GetFromProductoPrveedorByCriterio(string criterio);
        ProductoProveedor GetFromProductoProveedorByID(int id);
        void AddProductoProveedor(ProductoProveedor productoProvee);
        void UpdateProductoProveedor(ProductoProveedor productoProvee);
        void RemoveProductoProveedor(int id);
    }
}
