/*
 * Employee business logic: lookups and removal pass through to the Unity-injected employee
 * repository. AddEmpleado and UpdateEmpelado guard the write in two steps: first they ask the
 * repository whether DNI or UserName is already in use, given the employee's Id, and then they run
 * the entity's Validate. A hit in either step throws a plain Exception with a Spanish message, and
 * the repository write is skipped.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class EmpleadoBL : IEmpleadoBL
    {
        [Dependency]
        public IEmpleadoRespository EmpleadoRepository { get; set; }
        public List<Empleado> GetAllFromEmpleado()
        {
            return EmpleadoRepository.GetAllFromEmpleado();
        }

        public List<Empleado> GEtFromEmpleadoByCriterio(string criterio)
        {
            return EmpleadoRepository.GEtFromEmpleadoByCriterio(criterio);
        }

        public Empleado GetFromEmpleadoByID(int id)
        {
            return EmpleadoRepository.GetFromEmpleadoByID(id);
        }
        public void AddEmpleado(Empleado empleado)
        {
            // A true result means the repository flagged DNI or UserName, and control goes to the
            // duplicate message, which lists DNI and Nombres rather than UserName.
            var ds = EmpleadoRepository.ExisteDuplicidadEmpleado(empleado.DNI, empleado.UserName, empleado.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // Validate signals failure by returning true and filling error, so the negation
                // lets only a passing employee through.
                if (!empleado.Validate(ref error))
                {
                    EmpleadoRepository.AddEmpleado(empleado);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un empleado con los mismo datos \n{0}\n{1}", empleado.DNI, empleado.Nombres);
                throw new Exception(mensaje);
            }

        }
        public void UpdateEmpelado(Empleado empleado)
        {
            // Same duplicate check and Validate, in the same order as the add path, before
            // UpdateEmpelado is called.
            var ds = EmpleadoRepository.ExisteDuplicidadEmpleado(empleado.DNI, empleado.UserName, empleado.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!empleado.Validate(ref error))
                {
                    EmpleadoRepository.UpdateEmpelado(empleado);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un Empleado con los mismos datos \n{0}\n{1}", empleado.DNI, empleado.Nombres);
                throw new Exception(mensaje);
            }

        }
        public void RemoveEmpelado(int id)
        {
            EmpleadoRepository.RemoveEmpelado(id);

        }
    }
}
