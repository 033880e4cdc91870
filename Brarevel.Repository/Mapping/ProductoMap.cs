/*
 * Maps Producto to its table keyed on Id. Each product requires one Categoria and one Lote, joined
 * by IdCategoria and IdLote and listed in their Productoes collections.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class ProductoMap : EntityTypeConfiguration<Producto>
    {
        public ProductoMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Producto");
            this.HasRequired(t => t.Categoria).WithMany(t => t.Productoes).HasForeignKey(d => d.IdCategoria);
            this.HasRequired(t => t.Lote).WithMany(t => t.Productoes).HasForeignKey(d => d.IdLote);
        }
    }
}
