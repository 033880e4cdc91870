/*
 * Declares data access for Categoria: a full list, a criterion-filtered list, lookup by int id,
 * add, update, removal by id, and a bool check that takes a name and an id.
 */
using Brarevel.Entities;
using System.Collections.Generic;
namespace Brarevel.Repository
{
    public interface ICategoriaRepository
    {
        List<Categoria> GelAllFromcaterias();
        List<Categoria> GetFromCateriasByCriteiro(string criterio);
        Categoria GetAllFromCategoriasbyId(int id);
        bool ValidarDuplcicidadCategoria(string nombre, int id); 
        void AddCategoria(Categoria categoria);
        void UpdateCategoria(Categoria categoria);
        void RemoveCateria(int id);
        
    }
}
