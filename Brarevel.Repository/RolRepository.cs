/*
 * Lists, searches, fetches, adds, updates and removes Rol rows through the inherited context, and
 * saves each change immediately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;
using System.Data.Entity;

namespace Brarevel.Repository
{
   public class RolRepository:MasterRepository, IRolRepository
    {

       public List<Rol> GetAllFromRoles()
       {
	       var results = from r in context.Rols  select r;
       		return results.ToList<Rol>();
       }
       public List<Rol> GetAllFromRolesByCriterio(string criterio)
       {
       		var results = from r in context.Rols select r;

       		// A null or empty term returns all roles.
       		if (criterio != null && criterio != string.Empty)
       		{
       			// A role matches when its name or description contains the term, ignoring case:
       			// "adm" finds "Administrador".
       			results = results
       				.Where(r => r.Nombre.ToUpper().Contains(criterio.ToUpper())
       				|| r.Descripcion.ToUpper().Contains(criterio.ToUpper()));
       		}
       		return results.ToList<Rol>();
       }

       public Rol GetFromRolesByID(int id)
       {
       		return context.Rols.Find(id);
       }

       public void AddRol(Rol rol)
       {
       		context.Rols.Add(rol);
       		context.SaveChanges();
       }

       public void UpdateRol(Rol rol)
       {
       // The Modified state makes SaveChanges overwrite every mapped column with the object's
       // current values.
       context.Entry(rol).State = System.Data.Entity.EntityState.Modified;
       		context.SaveChanges();
       }
       public void RemoveRol(int id)
       {
       		// Find returns null for an unknown id, and then nothing is removed or saved.
       		Rol rol = context.Rols.Find(id);
       		if (rol!= null)
       		{
       			context.Rols.Remove(rol);
       			context.SaveChanges();
       		}
       }

    }
}
