/*
 * Maps Servicio to the Servicio table with Id as key; DetalleVentaMap references it by IdServicio.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class ServicioMap : EntityTypeConfiguration<Servicio>
    {
        public ServicioMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Servicio");
        }
    }
}
