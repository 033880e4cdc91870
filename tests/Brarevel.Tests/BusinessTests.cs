/*
 * Exercises the business and repository layers against a database. Each test resolves services
 * through Get, writes entities, then reads them back through a newly resolved service and asserts
 * on what was stored. Cases cover the add, search, get, update and remove cycle, case-insensitive
 * duplicate checks, validation messages, inclusive date ranges and lookups that find nothing.
 * Several tests use fixed ids such as IdEmpleado = 1 and count whole tables, so they expect each
 * table to hold only what the test itself adds.
 */
using System;
using System.Linq;
using Brarevel.BL;
using Brarevel.Entities;
using Brarevel.Repository;
using Xunit;

namespace Tests
{
    public class BusinessTests : DatabaseTest
    {
        /// <summary>
        /// Returns the same object it passed in, whose Id the tests then use, so AddCliente is
        /// expected to write the generated key back onto it.
        /// </summary>
        private Cliente AddCliente(string rucDni, string nombre)
        {
            var cliente = new Cliente { RucDni = rucDni, NomRazonSocial = nombre };
            Get<IClienteBL>().AddCliente(cliente);
            return cliente;
        }

        /// <summary>
        /// Stock is 10 and no category or lot is set, so IdCategoria and IdLote stay 0.
        /// </summary>
        private Producto AddProducto(string nombre)
        {
            var producto = new Producto { Nombre = nombre, Descripcion = "-", Cantidad = 10 };
            Get<IProductoBL>().AddProducto(producto);
            return producto;
        }

        [Fact]
        public void VentasAddSearchGetUpdateRemove()
        {
            var ana = AddCliente("12345678", "Ana Torres");
            var luis = AddCliente("87654321", "Luis Rojas");
            var bl = Get<IVentaBL>();
            // Both ventas share IdEmpleado 1 and differ only by cliente, so the "ana" search below
            // can single out this one only through the cliente name "Ana Torres", matched
            // regardless of case.
            var venta = new Venta { FechaVenta = DateTime.Today, Cantidad = 2, IdCliente = ana.Id, IdEmpleado = 1 };
            bl.AddVenta(venta);
            bl.AddVenta(new Venta { FechaVenta = DateTime.Today, Cantidad = 1, IdCliente = luis.Id, IdEmpleado = 1 });

            Assert.Equal(venta.Id, Assert.Single(Get<IVentaBL>().GetFromVentasByCriterio("ana")).Id);
            var stored = bl.GetAllFromVentaById(venta.Id);
            stored.Cantidad = 5;
            bl.UpdateVenta(stored);
            Assert.Equal(5, Get<IVentaBL>().GetAllFromVentaById(venta.Id).Cantidad);
            // Removing the first venta must leave only Luis's venta in the full list.
            bl.RemoveVenta(venta.Id);
            Assert.Equal(luis.Id, Assert.Single(Get<IVentaBL>().GetAllFromVetas()).IdCliente);
        }

        [Fact]
        public void DetalleVentaAddSearchGetUpdateRemove()
        {
            var collar = AddProducto("Collar");
            var bl = Get<IDetalleVentaBL>();
            // IdVenta and IdServicio are fixed at 1; only IdProducto comes from the product just
            // added.
            var detalle = new DetalleVenta { IdVenta = 1, IdProducto = collar.Id, IdServicio = 1 };
            bl.AddLote(detalle);

            // "COLL" finds the line through its product name Collar regardless of case; "vacuna"
            // matches nothing and gives an empty list, not null.
            Assert.Single(Get<IDetalleVentaBL>().GetFromDetVentaByCriterio("COLL"));
            Assert.Empty(Get<IDetalleVentaBL>().GetFromDetVentaByCriterio("vacuna"));
            var stored = bl.GetFromDetVentaById(detalle.Id);
            stored.IdServicio = 3;
            bl.UpdateDetVenta(stored);
            Assert.Equal(3, Get<IDetalleVentaBL>().GetFromDetVentaById(detalle.Id).IdServicio);
            bl.RemoveDetVenta(detalle.Id);
            Assert.Empty(Get<IDetalleVentaBL>().GetAllFromDetVenta());
        }

        [Fact]
        public void ProductoProveedorAddSearchGetUpdateRemove()
        {
            var collar = AddProducto("Collar");
            var bl = Get<IProductoProveedorBL>();
            var link = new ProductoProveedor { IdProducto = collar.Id, IdProveedor = 1 };
            bl.AddProductoProveedor(link);

            // The criterio matches the linked product's name: "collar" against "Collar".
            Assert.Single(Get<IProductoProveedorBL>().GetFromProductoPrveedorByCriterio("collar"));
            var stored = bl.GetFromProductoProveedorByID(link.Id);
            stored.IdProveedor = 2;
            bl.UpdateProductoProveedor(stored);
            Assert.Equal(2, Get<IProductoProveedorBL>().GetFromProductoProveedorByID(link.Id).IdProveedor);
            bl.RemoveProductoProveedor(link.Id);
            Assert.Empty(Get<IProductoProveedorBL>().GetAllFromProductoProveedores());
        }

        [Fact]
        public void RecetasAddSearchGetUpdateRemove()
        {
            var ana = AddCliente("12345678", "Ana Torres");
            var firulais = new Paciente { Nombre = "Firulais", Raza = "Mestizo", IdCliente = ana.Id };
            Get<IPacienteBL>().AddPaciente(firulais);
            var repository = Get<IRecetaRepository>();
            // The receta is stored through IRecetaRepository directly, with no BL in between.
            var receta = new Receta { IdPaciente = firulais.Id };
            repository.AddReceta(receta);

            // The returned receta must carry its Paciente loaded; the search hits the patient name
            // "Firulais" through "firu".
            Assert.Equal("Firulais", Assert.Single(Get<IRecetaRepository>().GEtFromRecetasByCriterio("firu")).Paciente.Nombre);
            // "1234" reaches the same receta through the owner's RucDni 12345678.
            Assert.Single(Get<IRecetaRepository>().GEtFromRecetasByCriterio("1234"));
            var stored = repository.GetFromRecetaByID(receta.Id);
            stored.IdPaciente = 7;
            repository.UpdateReceta(stored);
            Assert.Equal(7, Get<IRecetaRepository>().GetFromRecetaByID(receta.Id).IdPaciente);
            repository.RemoveReceta(receta.Id);
            Assert.Empty(Get<IRecetaRepository>().GetAllFromRecetas());
        }

        [Fact]
        public void ComprasBetweenTwoDatesIncludeBothDates()
        {
            var bl = Get<ICompraBL>();
            foreach (var day in new[] { 1, 10, 20, 30 })
            {
                bl.AddCompra(new Compra { FechaCompra = new DateTime(2026, 3, day), IdEmpleado = 1 });
            }
            // Purchases fall on 1, 10, 20 and 30 March. The range 1–20 returns days 1, 10 and 20
            // but not 30, so both bounds are inclusive; sorting the days makes the check
            // independent of result order.
            var found = Get<ICompraBL>().GetAllomprasbyRangoFechas(new DateTime(2026, 3, 1), new DateTime(2026, 3, 20));
            Assert.Equal(new[] { 1, 10, 20 }, found.Select(c => c.FechaCompra.Day).OrderBy(d => d));
        }

        [Fact]
        public void ClienteByDniRuc()
        {
            AddCliente("12345678", "Ana Torres");
            Assert.Equal("Ana Torres", Get<IClienteBL>().GetClientebyDniRuc("12345678").NomRazonSocial);
            // An unknown DNI or RUC gives null rather than an exception.
            Assert.Null(Get<IClienteBL>().GetClientebyDniRuc("00000000"));
        }

        [Fact]
        public void DuplicatesAreRejected()
        {
            AddCliente("12345678", "Ana Torres");
            // The same RucDni with a name that differs only in case counts as a duplicate; the
            // message only has to start with this text.
            var ex = Assert.Throws<Exception>(() => AddCliente("12345678", "ana torres"));
            Assert.StartsWith("Ya existe un cliente con los mismos datos", ex.Message);
            // The same RucDni with a different name is accepted, so the duplicate check looks at
            // both fields together.
            AddCliente("12345678", "Ana Ruiz");

            Get<IProveedorBL>().AddProveedor(new Proveedor { RUC = "20100", RazonSocial = "Agro SA" });
            // Proveedores get the same case-insensitive check on RUC plus RazonSocial.
            Assert.Throws<Exception>(() => Get<IProveedorBL>().AddProveedor(new Proveedor { RUC = "20100", RazonSocial = "agro sa" }));
        }

        [Fact]
        public void InvalidEntriesAreRejectedWithTheirMessages()
        {
            // Messages are trimmed before comparing, so surrounding whitespace does not matter. A
            // Categoria with no Nombre gives the Required message.
            Assert.Equal("Es Necesario Un Nombre", Assert.Throws<Exception>(() => Get<ICategoriaBL>().AddCategoria(new Categoria())).Message.Trim());
            // A twelve-digit RucDni is refused with this message, while the eight-digit one used
            // elsewhere is accepted.
            Assert.Equal("El RUC o DNI necesita 11 dígitos", Assert.Throws<Exception>(() => AddCliente("123456789012", "Ana")).Message.Trim());
            Assert.Equal("Es Necesario Un Nombre", Assert.Throws<Exception>(() => Get<IProductoBL>().AddProducto(new Producto { Nombre = "" })).Message.Trim());
            Assert.Throws<Exception>(() => Get<IProveedorBL>().AddProveedor(new Proveedor { RUC = "20100", RazonSocial = "" }));
            // Validation also runs on update: a Descripcion of a single space is refused.
            Assert.Throws<Exception>(() => Get<IServicioBL>().UpdateServicio(new Servicio { Descripcion = " " }));
            // Failed adds store nothing, so both tables stay empty.
            Assert.Empty(Get<ICategoriaBL>().GetAllFromCategorias());
            Assert.Empty(Get<IClienteBL>().GetAllFromCliente());
        }

        [Fact]
        public void AnUpdateKeepingItsOwnNameIsNoDuplicate()
        {
            // A product updated with its own unchanged name must not trip the duplicate-name check
            // against its own row.
            var collar = AddProducto("Collar");
            var bl = Get<IProductoBL>();
            var stored = bl.GetFromProductoById(collar.Id);
            stored.Cantidad = 3;
            bl.UpdateProducto(stored);
            Assert.Equal(3, Get<IProductoBL>().GetFromProductoById(collar.Id).Cantidad);
        }

        [Fact]
        public void SearchWithAnEmptyCriterioGivesAllAndWithOneFilters()
        {
            Get<IEmpleadoBL>().AddEmpleado(new Empleado { DNI = "11111111", UserName = "ana", Nombres = "Ana" });
            Get<IEmpleadoBL>().AddEmpleado(new Empleado { DNI = "22222222", UserName = "luis", Nombres = "Luis" });
            // An empty criterio returns every empleado; "22" matches only luis's DNI 22222222.
            Assert.Equal(2, Get<IEmpleadoBL>().GEtFromEmpleadoByCriterio("").Count);
            Assert.Equal("luis", Assert.Single(Get<IEmpleadoBL>().GEtFromEmpleadoByCriterio("22")).UserName);
        }

        [Fact]
        public void AddingAnExistingIdIsRefused()
        {
            var ana = AddCliente("12345678", "Ana Torres");
            // An Id already present is refused with this exact message, even though RucDni and
            // name are new.
            var ex = Assert.Throws<Exception>(() => Get<IClienteBL>().AddCliente(new Cliente { Id = ana.Id, RucDni = "87654321", NomRazonSocial = "Luis" }));
            Assert.Equal("El Cliente ya se encuentra registrado", ex.Message);

            var detalle = new DetalleCompra { IdCompra = 1, IdProducto = 1 };
            Get<IDetalleCompraBL>().AddDetalleCompra(detalle);
            // A second line reusing the first line's Id is refused; the message is compared in
            // full.
            ex = Assert.Throws<Exception>(() => Get<IDetalleCompraBL>().AddDetalleCompra(new DetalleCompra { Id = detalle.Id, IdCompra = 2 }));
            Assert.Equal("El Detalle Compra ya se encuntra registrado", ex.Message);
        }

        [Fact]
        public void RemovingAnUnknownIdChangesNothing()
        {
            Get<ICategoriaBL>().AddCategoria(new Categoria { Nombre = "Vacunas" });
            // Removing Id 999, which was never added, throws nothing and leaves the one categoria
            // in place.
            Get<ICategoriaBL>().RemoveCategoria(999);
            Assert.Single(Get<ICategoriaBL>().GetAllFromCategorias());
        }
    }
}
