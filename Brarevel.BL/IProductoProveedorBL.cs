using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Product-supplier contract. Every call is forwarded, and any uniqueness rules are left to the
    /// repository.
    /// Contract for supplier-product operations. Renaming or changing any member breaks every
    /// implementation and caller.
    /// </summary>
    public interface IProductoProveedorBL
    {
        List<ProductoProveedor> GetAllFromProductoProveedores();
        /// <summary>
        /// How criterio matches is left to the implementing class.
        /// </summary>
        List<ProductoProveedor> GetFromProductoPrveedorByCriterio(string criterio);
        ProductoProveedor GetFromProductoProveedorByID(int id);
        void AddProductoProveedor(ProductoProveedor productoProvee);
        void UpdateProductoProveedor(ProductoProveedor productoProvee);
        void RemoveProductoProveedor(int id);
    }
}
