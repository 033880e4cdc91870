/*
 * Declares data access for Servicio: a full list, a criterion-filtered list, lookup by int id,
 * add, update, removal by id, and a bool check on descripcion and id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IServicioRepository
    {
        List<Servicio> GetAllFromServicio();
        List<Servicio> GetFromServicioByCriterio(string criterio);
        Servicio GetFromServicioById(int id_servicio);
        void AddServicio(Servicio servicio);
        void UpdateServicio(Servicio servicio);
        void RemoveServicio(int id_servicio);
        bool ExisteDuplicidad(string descripcion, int id);
    }
}
