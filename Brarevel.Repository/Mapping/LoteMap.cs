/*
 * Maps Lote to the Lote table keyed on Id; ProductoMap configures its Productoes collection.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class LoteMap : EntityTypeConfiguration<Lote>
    {
        public LoteMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Lote");
        }
    }
}
