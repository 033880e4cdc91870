/*
 * Configures how Entity Framework stores Venta: its key, the table "Venta", column names matching
 * the property names, and two required foreign-key links.
 */
using System.Data.Entity.ModelConfiguration;
using Brarevel.Entities;

namespace Brarevel.Repository.Mapping
{
    public class VentaMap : EntityTypeConfiguration<Venta>
    {
        public VentaMap()
        {
            this.HasKey(t => t.Id);
            this.ToTable("Venta");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.FechaVenta).HasColumnName("FechaVenta");
            this.Property(t => t.IdEmpleado).HasColumnName("IdEmpleado");
            this.Property(t => t.Cantidad).HasColumnName("Cantidad");
            this.Property(t => t.IdCliente).HasColumnName("IdCliente");
            // Required links make IdCliente and IdEmpleado non-optional; each Cliente and Empleado
            // reaches its sales through its Ventas collection.
            this.HasRequired(t => t.Cliente).WithMany(t => t.Ventas).HasForeignKey(d => d.IdCliente);
            this.HasRequired(t => t.Empleado).WithMany(t => t.Ventas).HasForeignKey(d => d.IdEmpleado);
        }
    }
}
