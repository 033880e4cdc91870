/*
 * Maps Cliente to the Cliente table keyed on Id; PacienteMap configures its Pacientes collection.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class ClienteMap : EntityTypeConfiguration<Cliente>
    {
        public ClienteMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Cliente");
        }
    }
}
