/*
 * Maps Paciente to its table keyed on Id, requiring an owning Cliente via IdCliente and filling
 * that Cliente's Pacientes collection.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class PacienteMap : EntityTypeConfiguration<Paciente>
    {
        public PacienteMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Paciente");
            this.HasRequired(t => t.Cliente).WithMany(t => t.Pacientes).HasForeignKey(d => d.IdCliente);
        }
    }
}
