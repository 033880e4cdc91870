using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class DetalleRecetaMap : EntityTypeConfiguration<DetalleReceta>
    {
        public DetalleRecetaMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("DetalleReceta");
            this.HasRequired(t => t.Receta).WithMany().HasForeignKey(d => d.IdReceta);
            this.HasRequired(t => t.producto).WithMany().HasForeignKey(d => d.IdProducto);
            this.HasRequired(t => t.Empleado).WithMany(t => t.DetalleRecetas).HasForeignKey(d => d.IdEmpleado);
            // receta repeats Receta over the same IdReceta column, so it is not mapped a second time.
            this.Ignore(t => t.receta);
        }
    }
}
