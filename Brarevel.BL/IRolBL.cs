using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    /// <summary>
    /// Role contract. The implementation forwards every call with no checks.
    /// Role operations. The criterio search returns a list, not a single role.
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
