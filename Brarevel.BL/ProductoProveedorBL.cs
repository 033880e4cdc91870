/*
 * Product-supplier business logic: every method hands its argument to the Unity-injected
 * ProductoProveedorRepository and returns that repository's result unchanged. Add and update run
 * no duplicate check and no validation.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class ProductoProveedorBL : IProductoProveedorBL
    {

        /// <summary>
        /// Unity sets this through property injection after construction; until then every method
        /// throws NullReferenceException.
        /// </summary>
        [Dependency]
        public IProductoProveedorRepository ProductoProveedorRepository { get; set; }

        public List<ProductoProveedor> GetAllFromProductoProveedores()
        {
            return ProductoProveedorRepository.GetAllFromProductoProveedores();
        }

        /// <summary>
        /// Passes criterio unchanged; how it is matched is decided by the repository.
        /// </summary>
        public List<ProductoProveedor> GetFromProductoPrveedorByCriterio(string criterio)
        {
            return ProductoProveedorRepository.GetFromProductoPrveedorByCriterio(criterio);
        }

        public ProductoProveedor GetFromProductoProveedorByID(int id)
        {
            return ProductoProveedorRepository.GetFromProductoProveedorByID(id);
        }

        public void AddProductoProveedor(ProductoProveedor productoProvee)
        {
            // Saved as given, with no check here that the same pairing already exists.
            ProductoProveedorRepository.AddProductoProveedor(productoProvee);
        }

        public void UpdateProductoProveedor(ProductoProveedor productoProvee)
        {
            ProductoProveedorRepository.UpdateProductoProveedor(productoProvee);
        }

        public void RemoveProductoProveedor(int id)
        {
            ProductoProveedorRepository.RemoveProductoProveedor(id);
        }
    }
}
