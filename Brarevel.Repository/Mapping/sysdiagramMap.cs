/*
 * Maps sysdiagram to the sysdiagrams table, keyed on diagram_id rather than the Id used by the
 * other maps.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class sysdiagramMap : EntityTypeConfiguration<sysdiagram>
    {
        public sysdiagramMap()
        {
            this.HasKey(t => t.diagram_id);
            this.ToTable("sysdiagrams");
        }
    }
}
