/*
 * Lists, searches, checks for duplicates and saves employees through the inherited context; each
 * write is saved at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    public class EmpleadoRespository : MasterRepository, IEmpleadoRespository
    {
        public List<Empleado> GetAllFromEmpleado()
        {
            // listado de todos los empleados
            return context.Empleadoes.Select(p => p).ToList();
        }

        public List<Empleado> GEtFromEmpleadoByCriterio(string criterio)
        {
            // listado de todos los empleados
            var _qry = context.Empleadoes.Select(p => p);
            // filtrar el listado por criterio
            if (criterio != null && criterio != string.Empty)
            {
                // The search ignores case and matches criterio as a substring of DNI, Nombres or
                // UserName; a null or empty criterio returns every employee. Example: "ana"
                // matches UserName "JUANA".
                _qry = _qry.Where(p => p.DNI.ToUpper().Contains(criterio.ToUpper()) || p.Nombres.ToUpper().Contains(criterio.ToUpper()) || p.UserName.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }

        public Empleado GetFromEmpleadoByID(int id)
        {
            return context.Empleadoes.Find(id);
        }

        public bool ExisteDuplicidadEmpleado(string dni, string userName, int id)
        {
            // Returns true only when another employee, whose Id differs from id, has both the same
            // DNI and the same UserName, ignoring case; a matching DNI alone does not count as a
            // duplicate. Pass the edited employee's own Id so the record is not counted against
            // itself.
            var _qry = from p in context.Empleadoes
                       where p.DNI.ToUpper().CompareTo(dni.ToUpper()) == 0
                             && p.UserName.ToUpper().CompareTo(userName.ToUpper()) == 0
                             && p.Id != id
                       select p;
            return _qry.Any();
        }

        public void AddEmpleado(Empleado empleado)
        {
            context.Empleadoes.Add(empleado);
            context.SaveChanges();
        }

        public void UpdateEmpelado(Empleado empleado)
        {
            context.Entry(empleado).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveEmpelado(int id)
        {
            // capturar el objeto  segun el id
            var _empleado = context.Empleadoes.Find(id);
            // borrar los datos del empleado enviado como parametro
            if (_empleado != null)
            {
                // An Id that is not found is ignored and raises no error.
                context.Empleadoes.Remove(_empleado);
                // registrar los cambios!!!
                context.SaveChanges();
            }
        }
    }
}
