/*
 * Lote business logic: lookups and removal go straight to the Unity-injected repository held in
 * loteReposi. AddLote and UpdateLote first ask it whether Descripcion is already used, passing the
 * Lote's Id, and then run Validate. A duplicate or a failed Validate throws a plain Exception with
 * a Spanish message, and nothing is written.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class LoteBL : ILoteBL
    {
        [Dependency]
        public ILoteRepossitory loteReposi { get; set; }

        public List<Lote> GetAllFromLote()
        {
            return loteReposi.GetAllFromLote();
        }

        public List<Lote> GetFromLoteByCriterio(string criterio)
        {
            return loteReposi.GetFromLoteByCriterio(criterio);
        }

        public Lote GetFromLoteById(int id)
        {
            return loteReposi.GetFromLoteById(id);
        }

        public void AddLote(Lote lote)
        {
            // Uniqueness is checked on Descripcion alone, and a true result sends control to the
            // duplicate message.
            var ds = loteReposi.ExisteDuplicidad(lote.Descripcion, lote.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // Validate returns true on failure and puts the reason in error, so only a false
                // result reaches AddLote.
                if (!lote.Validate(ref error))
                {
                    loteReposi.AddLote(lote);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un lote con la misma descripcion \n{0}", lote.Descripcion);
                throw new Exception(mensaje);
            }

        }

        public void UpdateLote(Lote lote)
        {
            // Same two checks as AddLote, in the same order, before UpdateLote is called.
            var ds = loteReposi.ExisteDuplicidad(lote.Descripcion, lote.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!lote.Validate(ref error))
                {
                    loteReposi.UpdateLote(lote);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe una cliente con los mismos datos \n{0}", lote.Descripcion);
                throw new Exception(mensaje);
            }
        }

        public void RemoveLote(int id)
        {
            loteReposi.RemoveLote(id);
        }
    }
}
