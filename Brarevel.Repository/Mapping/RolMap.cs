/*
 * Maps Rol to the Rol table keyed on Id; EmpleadoMap configures its link to employees.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class RolMap : EntityTypeConfiguration<Rol>
    {
        public RolMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Rol");
        }
    }
}
