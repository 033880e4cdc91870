/*
 * Role business logic in which every method forwards directly to the Unity-injected role
 * repository. It adds no duplicate check or validation, so AddRol and UpdateRol store whatever Rol
 * they get.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class RolBL : IRolBL
    {
        [Dependency]
        public IRolRepository RolRepository { get; set; }

        public List<Rol> GetAllFromRoles()
        {
            return RolRepository.GetAllFromRoles();
        }

        /// <summary>
        /// Returns a list, possibly of several roles, for criterio as the repository matches it.
        /// </summary>
        public List<Rol> GetAllFromRolesByCriterio(string criterio)
        {
            return RolRepository.GetAllFromRolesByCriterio(criterio);
        }

        public Rol GetFromRolesByID(int id)
        {
            return RolRepository.GetFromRolesByID(id);
        }

        public void AddRol(Rol rol)
        {
            RolRepository.AddRol(rol);
        }

        public void UpdateRol(Rol rol)
        {
            RolRepository.UpdateRol(rol);
        }

        public void RemoveRol(int id)
        {
            RolRepository.RemoveRol(id);
        }
    }
}
