/*
 * Lote contract. AddLote and UpdateLote throw Exception on a duplicate Descripcion or a failed
 * Validate.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
   public interface ILoteBL
    {
        List<Lote> GetAllFromLote();
        List<Lote> GetFromLoteByCriterio(string criterio);
        Lote GetFromLoteById(int id);
        void AddLote(Lote lote);
        void UpdateLote(Lote lote);
        void RemoveLote(int id);
    }
}
