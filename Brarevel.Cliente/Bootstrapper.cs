/*
 * Sets up dependency injection for the client site. One Unity container maps each business-layer
 * and repository interface to its implementation, and then becomes MVC's dependency resolver.
 * Initialise has to run before any controller is built, because MVC resolves through the resolver
 * it sets. No lifetime manager is given, so every resolve creates a new instance and no state is
 * shared between resolutions.
 */
using System.Web.Mvc;
using Brarevel.BL;
using Brarevel.Repository;
using Unity;
using Unity.Mvc4;

namespace Brarevel.Cliente
{
    public static class Bootstrapper
    {
        /// <summary>
        /// Builds the container and makes it MVC's dependency resolver, so controllers get their
        /// [Dependency] properties filled.
        /// </summary>
        public static IUnityContainer Initialise()
        {
            var container = BuildUnityContainer();
            // Returning the container lets the caller add registrations or resolve from it
            // directly.
            DependencyResolver.SetResolver(new UnityDependencyResolver(container));
            return container;
        }

        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();

            // Business-layer mappings, all transient: each resolve gets a fresh BL object.
            container.RegisterType<ICategoriaBL, CategoriaBL>();
            container.RegisterType<IClienteBL, ClienteBL>();
            container.RegisterType<ICompraBL, CompraBL>();
            container.RegisterType<IDetalleCompraBL, DetalleCompraBL>();
            container.RegisterType<IDetalleVentaBL, DetalleVentaBL>();
            container.RegisterType<IEmpleadoBL, EmpleadoBL>();
            container.RegisterType<ILoteBL, LoteBL>();
            container.RegisterType<IPacienteBL, PacienteBL>();
            container.RegisterType<IProductoBL, ProductoBL>();
            container.RegisterType<IProductoProveedorBL, ProductoProveedorBL>();
            container.RegisterType<IProveedorBL, ProveedorBL>();
            container.RegisterType<IRolBL, RolBL>();
            container.RegisterType<IServicioBL, ServicioBL>();
            container.RegisterType<IVentaBL, VentaBL>();

            // Repository mappings; the generic arguments must match the declared interface names
            // exactly.
            container.RegisterType<ICategoriaRepository, CategoriaRepository>();
            container.RegisterType<IClienteRepository, ClienteRepository>();
            container.RegisterType<ICompraRepository, CompraRepository>();
            container.RegisterType<IDetalleCompraRepository, DetalleCompraRepository>();
            container.RegisterType<IDetalleVentaRepository, DetalleVentaRepository>();
            container.RegisterType<IEmpleadoRespository, EmpleadoRespository>();
            container.RegisterType<ILoteRepossitory, LoteRepository>();
            container.RegisterType<IPacienteRepository, PacienteRepository>();
            container.RegisterType<IProductoRepository, ProductoRespository>();
            container.RegisterType<IProductoProveedorRepository, ProductoProveedorRepository>();
            container.RegisterType<IProveedorRepository, ProveedorRepository>();
            // IRecetaRepository has no BL counterpart registered above, so Receta code resolves
            // the repository itself.
            container.RegisterType<IRecetaRepository, RecetaRepository>();
            container.RegisterType<IRolRepository, RolRepository>();
            container.RegisterType<IServicioRepository, ServicioRepository>();
            container.RegisterType<IVentaRepository, VentaRepository>();

            return container;
        }
    }
}
