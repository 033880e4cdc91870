/*
 * Declares data access for Lote: a full list, a criterion-filtered list, lookup by int id, add,
 * update, removal by id, and a bool check on descripcion and id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface ILoteRepossitory
    {
        List<Lote> GetAllFromLote();   
        List<Lote> GetFromLoteByCriterio(string criterio);
        Lote GetFromLoteById(int id);
        void AddLote(Lote lote);
        void UpdateLote(Lote lote);
        void RemoveLote(int id);
        bool ExisteDuplicidad(string descripcion, int id);
    }
}
