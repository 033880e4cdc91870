/*
 * Maps DetalleCompra lines to their table. Each line needs a Compra, reached through IdCompra and
 * listed in Compra.DetalleCompras, and a Producto through IdProducto with no back collection.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class DetalleCompraMap : EntityTypeConfiguration<DetalleCompra>
    {
        public DetalleCompraMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("DetalleCompra");
            this.HasRequired(t => t.Compra).WithMany(t => t.DetalleCompras).HasForeignKey(d => d.IdCompra);
            this.HasRequired(t => t.Producto).WithMany().HasForeignKey(d => d.IdProducto);
        }
    }
}
