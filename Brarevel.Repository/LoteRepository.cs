using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    public class LoteRepository : MasterRepository, ILoteRepossitory
    {
        public List<Lote> GetAllFromLote()
        {
            // listado de todos los lotes
            return context.Lotes.Select(p => p).ToList();
        }

        public List<Lote> GetFromLoteByCriterio(string criterio)
        {
            // listado de todos los lotes
            var _qry = context.Lotes.Select(p => p);
            // filtrar el listado por criterio
            if (criterio != "" && criterio != null && criterio != string.Empty)
            {
                // Searches lots by description only, ignoring case.
                _qry = _qry.Where(p => p.Descripcion.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }

        public Lote GetFromLoteById(int id)
        {
            return context.Lotes.Find(id);
        }

        public void AddLote(Lote lote)
        {
            context.Lotes.Add(lote);
            context.SaveChanges();
        }

        public void UpdateLote(Lote lote)
        {
            // modificacion del estado
            context.Entry(lote).State = System.Data.Entity.EntityState.Modified;
            // registrar los cambios
            context.SaveChanges();
        }

        public void RemoveLote(int id)
        {
            //capturar el objeto lote segun el id ingresado
            var _lote = context.Lotes.Where(p => p.Id.Equals(id))
                .SingleOrDefault();
            // borrar los datos del lote enviado como parametro
            if (_lote != null)
            {
                context.Lotes.Remove(_lote);
                // registrar los cambios
                context.SaveChanges();
            }

        }

        /// <summary>
        /// Lot descriptions must be unique ignoring case; the id excludes the lot being edited, and
        /// 0 suits a new one.
        /// </summary>
        public bool ExisteDuplicidad(string descripcion, int id)
        {
            var _qry = from p in context.Lotes
                       where p.Descripcion.ToUpper().CompareTo(descripcion.ToUpper()) == 0
                            && p.Id != id
                       select p;
            return _qry.Any();
        }
    }
}
