/*
 * Declares data access for Receta: a full list, a criterion-filtered list, lookup by int id, add,
 * update and removal by id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IRecetaRepository
    {
        List<Receta> GetAllFromRecetas();
        List<Receta> GEtFromRecetasByCriterio(string criterio);
        Receta GetFromRecetaByID(int id);
        void AddReceta(Receta receta);
        void UpdateReceta(Receta receta);
        void RemoveReceta(int id);
    }
}
