/*
 * Category contract implemented by CategoriaBL, whose add and update throw Exception on a
 * duplicate Nombre or a failed Validate.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface ICategoriaBL
    {
        List<Categoria> GetAllFromCategorias();
        List<Categoria> GetFromCategoriasByCriterio(string criterio);
        Categoria GetFromCateriaByID(int id);
        void AddCategoria(Categoria categoria);
        void UpdateCategoria(Categoria categoria);
        void RemoveCategoria(int id);
    }
}
