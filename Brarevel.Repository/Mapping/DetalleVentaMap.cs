/*
 * Maps DetalleVenta to its table keyed on Id, with three required foreign-key links: Venta,
 * Producto and Servicio. None of them exposes a collection of lines back.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class DetalleVentaMap : EntityTypeConfiguration<DetalleVenta>
    {
        public DetalleVentaMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("DetalleVenta");
            this.HasRequired(t => t.Venta).WithMany().HasForeignKey(d => d.IdVenta);
            this.HasRequired(t => t.Producto).WithMany().HasForeignKey(d => d.IdProducto);
            this.HasRequired(t => t.Servicio).WithMany().HasForeignKey(d => d.IdServicio);
        }
    }
}
