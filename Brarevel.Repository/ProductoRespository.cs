/*
 * Manages Producto rows: listing, a case-insensitive search over name and description, lookup,
 * add, update, remove and a name-uniqueness check. Each write calls SaveChanges at once, so
 * callers need no separate commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;
namespace Brarevel.Repository
{
    public class ProductoRespository : MasterRepository, IProductoRepository
    {
        public List<Producto> GetAllFromProducto()
        {
            var results = from p in context.Productoes
                          select p;
            return results.ToList<Producto>();
        }
        public List<Producto> GetFromProductoByCriterio(string criterio)
        {
            var results = from p in context.Productoes
                          select p;

            // The test passes only for a non-null, non-empty term; & evaluates every comparison,
            // and none of them dereferences criterio.
            if (criterio != "" & criterio != null & criterio != string.Empty)
            {
                results = results.Where(p => p.Descripcion.ToUpper().Contains(criterio.ToUpper()) || p.Nombre.ToUpper().Contains(criterio.ToUpper()));
            }
            return results.ToList<Producto>();
        }
        public Producto GetFromProductoById(int id_producto)
        {
            return context.Productoes.Find(id_producto);
        }
        public void AddProducto(Producto producto)
        {
            context.Productoes.Add(producto);
            context.SaveChanges();
        }
        public void UpdateProducto(Producto producto)
        {
            context.Entry(producto).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }
        public void RemoveProducto(int id_producto)
        {
            // Unlike Find, this always queries the database, and SingleOrDefault yields null when
            // no product has the id.
            Producto producto =  context.Productoes.Where(p => p.Id.Equals(id_producto)).SingleOrDefault<Producto>();
            if (producto != null) { 
                 context.Productoes.Remove(producto);
           context.SaveChanges();
            }
        }
        /// <summary>
        /// Reports whether another product already has this name, ignoring case and skipping the
        /// row with the given id, so an edited product is not flagged against itself.
        /// </summary>
        public bool ExisteDuplicidad(string nombre, int id)
        {
            // With a row Id 5 named "Collar", ("collar", 5) gives false and ("collar", 7) gives
            // true.
            var result = context.Productoes.Where(p => p.Nombre.ToUpper().CompareTo(nombre.ToUpper()) == 0 && p.Id != id);
            return result.Any();
        }
    }
}
