using System.Collections.Generic;
using Brarevel.Entities;

namespace Brarevel.BL
{
   /// <summary>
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
