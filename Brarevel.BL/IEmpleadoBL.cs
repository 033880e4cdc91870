/*
 * Employee contract. Its add and update members throw Exception when DNI or UserName is already
 * used or Validate fails.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface IEmpleadoBL
    {
        List<Empleado> GetAllFromEmpleado();
        List<Empleado> GEtFromEmpleadoByCriterio(string criterio);
        Empleado GetFromEmpleadoByID(int id);
        void AddEmpleado(Empleado empleado);
        void UpdateEmpelado(Empleado empleado);
        void RemoveEmpelado(int id);
    }
}
