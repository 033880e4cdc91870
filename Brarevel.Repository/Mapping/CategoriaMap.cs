/*
 * Configures how Entity Framework maps Categoria to the Categoria table: key Id, required Nombre
 * of at most 50 characters, and optional Descripcion of at most 100.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;


namespace Brarevel.Repository.Mapping
{
    public class CategoriaMap : EntityTypeConfiguration<Categoria>
    {
        public CategoriaMap()
        {
            //primary key
            this.HasKey(t => t.Id);

            //properties
            this.Property(t => t.Nombre).IsRequired().HasMaxLength(50);
            this.Property(t => t.Descripcion).HasMaxLength(100);

            //table & column map
            this.ToTable("Categoria");
            // Column names match the property names, so these calls state the mapping outright.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Nombre).HasColumnName("Nombre");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");

        }


    }
}
