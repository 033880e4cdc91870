using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Role contract. The implementation forwards every call with no checks.
    /// </summary>
    public interface IRolBL
    {
        List<Rol> GetAllFromRoles();

        List<Rol> GetAllFromRolesByCriterio(string criterio);

        Rol GetFromRolesByID(int id);
        void AddRol(Rol rol);
        void UpdateRol(Rol rol);
        void RemoveRol(int id);
    }
}
