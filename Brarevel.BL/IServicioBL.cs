using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Service contract. Add and Update throw Exception on a duplicate description or on failed
    /// validation.
    /// Service operations. Here the key is named id_servicio; elsewhere it is id.
    /// </summary>
    public interface IServicioBL
    {
        List<Servicio> GetAllFromServicio();
        List<Servicio> GetFromServicioByCriterio(string criterio);
        Servicio GetFromServicioById(int id_servicio);
        void AddServicio(Servicio servicio);
        void UpdateServicio(Servicio servicio);
        void RemoveServicio(int id_servicio);
    }
}
