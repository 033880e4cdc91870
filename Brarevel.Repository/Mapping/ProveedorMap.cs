/*
 * Maps Proveedor to the Proveedor table with Id as key and no relationships configured here.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class ProveedorMap : EntityTypeConfiguration<Proveedor>
    {
        public ProveedorMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Proveedor");
        }
    }
}
