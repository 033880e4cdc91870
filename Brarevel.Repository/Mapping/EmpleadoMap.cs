/*
 * Maps Empleado to its table keyed on Id and requires a Rol through IdRol; Rol has no collection
 * of employees.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class EmpleadoMap : EntityTypeConfiguration<Empleado>
    {
        public EmpleadoMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Empleado");
            this.HasRequired(t => t.Rol).WithMany().HasForeignKey(d => d.IdRol);
        }
    }
}
