/*
 * Declares data access for Rol: a full list, a criterion-filtered list, lookup by int id, add,
 * update and removal by id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IRolRepository
    {
        List<Rol> GetAllFromRoles();
        List<Rol> GetAllFromRolesByCriterio(string criterio);
        Rol GetFromRolesByID(int id);
        void AddRol(Rol rol);
        void UpdateRol(Rol rol);
        void RemoveRol(int id);
    }
}
