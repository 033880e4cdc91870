/*
 * Provides listing, search, lookup, add, update and remove for ProductoProveedor rows over the
 * inherited context, and commits each change with its own SaveChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
    public class ProductoProveedorRepository: MasterRepository, IProductoProveedorRepository
    {
        public List<ProductoProveedor> GetAllFromProductoProveedores()
        {
            var results = from p in context.ProductoProveedors select p;
            return results.ToList<ProductoProveedor>();
        }

        public List<ProductoProveedor> GetFromProductoPrveedorByCriterio(string criterio)
        {
            var results = from p in context.ProductoProveedors select p;

            // Only a non-null, non-empty term narrows the list; otherwise every row is returned.
            if (criterio != null && criterio != string.Empty)
            {
                // The filter follows the Producto navigation, so the search matches the linked
                // product's name and ignores case: "cal" matches "Calcio".
                results = results
                    .Where(p => p.Producto.Nombre.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<ProductoProveedor>();
       
        }

        public ProductoProveedor GetFromProductoProveedorByID(int id)
        {
            // Find returns an already tracked entity before it queries the database, and gives
            // null when no row has the id.
            return context.ProductoProveedors.Find(id);
        }

        public void AddProductoProveedor(ProductoProveedor productoProvee)
        {
            context.ProductoProveedors.Add(productoProvee);
            context.SaveChanges();
        }

        public void UpdateProductoProveedor(ProductoProveedor productoProvee)
        {
            context.Entry(productoProvee).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveProductoProveedor(int id)
        {
            // Looking the row up first lets a missing id pass silently instead of failing on save.
            ProductoProveedor productoProvee = context.ProductoProveedors.Find(id);
            if (productoProvee != null)
            {
                context.ProductoProveedors.Remove(productoProvee);
                context.SaveChanges();
            }
        }
               
    }
}
