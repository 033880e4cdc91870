using System.Collections.Generic;
using Brarevel.Entities;

namespace Brarevel.BL
{
    /// <summary>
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
