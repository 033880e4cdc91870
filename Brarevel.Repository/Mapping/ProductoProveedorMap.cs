/*
 * Maps the ProductoProveedor link table, where each row joins one Producto and one Proveedor by
 * IdProducto and IdProveedor; neither side holds these rows.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class ProductoProveedorMap : EntityTypeConfiguration<ProductoProveedor>
    {
        public ProductoProveedorMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("ProductoProveedor");
            this.HasRequired(t => t.Producto).WithMany().HasForeignKey(d => d.IdProducto);
            this.HasRequired(t => t.Proveedor).WithMany().HasForeignKey(d => d.IdProveedor);
        }
    }
}
