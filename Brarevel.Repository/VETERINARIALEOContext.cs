/*
 * Defines the Entity Framework 6 context behind the repositories: one DbSet per mapped table, a
 * named connection string, and fluent mapping classes registered while the model is built.
 * Repositories such as VentaRepository query and save through these sets. The static constructor
 * switches off database initialization before any instance exists, so the schema must already
 * exist and match the mappings.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using Brarevel.Entities;
using Brarevel.Repository.Mapping;

namespace Brarevel.Repository
{
    public class VETERINARIALEOContext : DbContext
    {
        /// <summary>
        /// A static constructor runs once, before the first instance; passing null as the
        /// initializer means EF never creates, checks or migrates the database.
        /// </summary>
        static VETERINARIALEOContext()
        {
            Database.SetInitializer<VETERINARIALEOContext>(null);
        }

        /// <summary>
        /// The Name= form makes EF require a connection string called VETERINARIALEOContext in the
        /// application config; without it the first use of the context throws instead of falling
        /// back to a convention-based database.
        /// </summary>
        public VETERINARIALEOContext()
            : base("Name=VETERINARIALEOContext")
        {
        }

        public DbSet<Categoria> Categorias { get; set; }
        public DbSet<Cliente> Clientes { get; set; }
        public DbSet<Compra> Compras { get; set; }
        public DbSet<DetalleCompra> DetalleCompras { get; set; }
        public DbSet<DetalleReceta> DetalleRecetas { get; set; }
        public DbSet<DetalleVenta> DetalleVentas { get; set; }
        public DbSet<Empleado> Empleadoes { get; set; }
        public DbSet<Lote> Lotes { get; set; }
        public DbSet<Paciente> Pacientes { get; set; }
        public DbSet<Producto> Productoes { get; set; }
        public DbSet<ProductoProveedor> ProductoProveedors { get; set; }
        public DbSet<Proveedor> Proveedors { get; set; }
        public DbSet<Receta> Recetas { get; set; }
        public DbSet<Rol> Rols { get; set; }
        public DbSet<Servicio> Servicios { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<Venta> Ventas { get; set; }

        /// <summary>
        /// EF calls this only while building the model, which it caches per context type, so it
        /// does not run for every new context; each Map object adds the configuration for its own
        /// entity.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new CategoriaMap());
            modelBuilder.Configurations.Add(new ClienteMap());
            modelBuilder.Configurations.Add(new CompraMap());
            modelBuilder.Configurations.Add(new DetalleCompraMap());
            modelBuilder.Configurations.Add(new DetalleRecetaMap());
            modelBuilder.Configurations.Add(new DetalleVentaMap());
            modelBuilder.Configurations.Add(new EmpleadoMap());
            modelBuilder.Configurations.Add(new LoteMap());
            modelBuilder.Configurations.Add(new PacienteMap());
            modelBuilder.Configurations.Add(new ProductoMap());
            modelBuilder.Configurations.Add(new ProductoProveedorMap());
            modelBuilder.Configurations.Add(new ProveedorMap());
            modelBuilder.Configurations.Add(new RecetaMap());
            modelBuilder.Configurations.Add(new RolMap());
            modelBuilder.Configurations.Add(new ServicioMap());
            modelBuilder.Configurations.Add(new sysdiagramMap());
            modelBuilder.Configurations.Add(new VentaMap());
        }
    }
}
