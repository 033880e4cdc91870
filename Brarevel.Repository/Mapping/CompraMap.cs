/*
 * Maps Compra to the Compra table keyed on Id, with a required Empleado whose Compras collection
 * lists it through IdEmpleado.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class CompraMap : EntityTypeConfiguration<Compra>
    {
        public CompraMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Compra");
            this.HasRequired(t => t.Empleado).WithMany(t => t.Compras).HasForeignKey(d => d.IdEmpleado);
        }
    }
}
