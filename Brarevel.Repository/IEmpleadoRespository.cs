/*
 * Declares data access for Empleado: a full list, a criterion-filtered list, lookup by int id,
 * add, update, removal by id, and a bool check taking dni, userName and an id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IEmpleadoRespository
    {
        List<Empleado> GetAllFromEmpleado();
        List<Empleado> GEtFromEmpleadoByCriterio(string criterio);
        Empleado GetFromEmpleadoByID(int id);
        bool ExisteDuplicidadEmpleado(string dni, string userName, int id);
        void AddEmpleado(Empleado empleado);
        void UpdateEmpelado(Empleado empleado);
        void RemoveEmpelado(int id);
    }

}
