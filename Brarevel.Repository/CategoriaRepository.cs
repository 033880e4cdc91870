using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    public class CategoriaRepository : MasterRepository, ICategoriaRepository
    {
        public List<Categoria> GelAllFromcaterias()
        {
            // listado de todas las categorias
            return context.Categorias.Select(c => c).ToList();
        }

        public List<Categoria> GetFromCateriasByCriteiro(string criterio)
        {
            // listado de todas las categorias
            var _qry = context.Categorias.Select(c => c);
            // filtrar el listado por criterio
            if (criterio != null && criterio != string.Empty)
            {
                // Matches when either the name or the description contains the criterion, ignoring
                // case; a null description in a row makes that half of the test fail rather than
                // throw, since it runs as SQL.
                _qry = _qry.Where(c => c.Nombre.ToUpper().Contains(criterio.ToUpper()) || c.Descripcion.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }

        public Categoria GetAllFromCategoriasbyId(int id)
        {
            return context.Categorias.Find(id);
        }

        /// <summary>
        /// Returns true when another category, not the one with this id, already has the same name
        /// ignoring case; pass 0 for a new category so no row is excluded. A null name throws
        /// before the query runs.
        /// </summary>
        public bool ValidarDuplcicidadCategoria(string nombre, int id)
        {
            var _qry = from c in context.Categorias
                           where c.Nombre.ToUpper().CompareTo(nombre.ToUpper()) == 0
                           && c.Id != id
                           select c;
            return _qry.Any();
        }

        /// al seleccionar el metodo:
        /// --  vamos agregar al objeto <<context>>
        /// --  el objeto <<categoria>> y los datos que se encuentran en el
        /// -- registrar los cambios
        public void AddCategoria(Categoria categoria)
        {
            //  arma la consulta insert
            context.Categorias.Add(categoria);
            // registrar los cambios
            context.SaveChanges();
        }

        /// <summary>
        /// actualizar los datos de la categoria
        /// </summary>
        public void UpdateCategoria(Categoria categoria)
        {
            // modificacion del estado de la categoria
            context.Entry(categoria).State = System.Data.Entity.EntityState.Modified;
            // registrar los cambios
            context.SaveChanges();
        }

        /// <summary>
        /// eliminar los datos de la categoria
        /// </summary>
        public void RemoveCateria(int id)
        {
            // capturar el objeto categoria segun el id
            var categoria = context.Categorias.Find(id);
            // borrar los datos de la categoria enviada como parametro
            if (categoria != null)
            {
                // Removing a category that still has dependent rows makes SaveChanges fail,
                // depending on the database constraints.
                context.Categorias.Remove(categoria);
                // registrar los cambios!!!
                context.SaveChanges();
            }

        }
    }
}
