/*
 * Maps Receta to its table keyed on Id, requiring a Paciente via IdPaciente, with no back
 * collection on Paciente.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class RecetaMap : EntityTypeConfiguration<Receta>
    {
        public RecetaMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Receta");
            this.HasRequired(t => t.Paciente).WithMany().HasForeignKey(d => d.IdPaciente);
        }
    }
}
