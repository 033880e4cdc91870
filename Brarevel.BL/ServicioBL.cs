/*
 * Service business logic: lookups and removal pass straight to the Unity-injected repository in
 * servicioRep. AddServicio and UpdateServicio first ask it whether Descripcion is already used,
 * giving the service's Id, and then run Validate. A flagged duplicate or a failed Validate throws
 * a plain Exception carrying a Spanish message, and the repository write does not happen.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class ServicioBL : IServicioBL
    {
        [Dependency]
        public IServicioRepository servicioRep { get; set; }

        public List<Servicio> GetAllFromServicio()
        {
            return servicioRep.GetAllFromServicio();
        }

        public List<Servicio> GetFromServicioByCriterio(string criterio)
        {
            return servicioRep.GetFromServicioByCriterio(criterio);
        }

        public Servicio GetFromServicioById(int id_servicio)
        {
            return servicioRep.GetFromServicioById(id_servicio);
        }

        public void AddServicio(Servicio servicio)
        {
            // Uniqueness rests on Descripcion only, which the message below calls the name.
            var ds = servicioRep.ExisteDuplicidad(servicio.Descripcion, servicio.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // Validate reports failure by returning true and writing the reason to error, so
                // the negation lets only a passing service be added.
                if (!servicio.Validate(ref error))
                {
                    servicioRep.AddServicio(servicio);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un servicio con el mismo nombre \n{0}", servicio.Descripcion);
                throw new Exception(mensaje);
            }

        }

        public void UpdateServicio(Servicio servicio)
        {
            // Update runs the same duplicate check and Validate, in the same order, before
            // UpdateServicio.
            var ds = servicioRep.ExisteDuplicidad(servicio.Descripcion, servicio.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!servicio.Validate(ref error))
                {
                    servicioRep.UpdateServicio(servicio);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un servicio con el mismo nombre  \n{0}", servicio.Descripcion);
                throw new Exception(mensaje);
            }
        }

        public void RemoveServicio(int id_servicio)
        {

            servicioRep.RemoveServicio(id_servicio);
        }
    }
}
