/*
 * Drives the MVC controllers directly, without HTTP. Each test resolves a controller through Get,
 * calls its actions with entities or search strings, and inspects the ActionResult. Successful
 * posts should redirect to the action "index" ("Edit/1" for purchases), GET actions should return
 * a ViewResult whose model is an entity or a List of them, and JSON actions should serialize to an
 * exact string. Most tests run create, rejected duplicate, search hit and miss, edit and delete,
 * and assume the first stored row gets Id 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Brarevel.BL;
using Brarevel.Entities;
using ValbeVel.Controllers;
using Xunit;

namespace Tests
{
    public class ControllerTests : DatabaseTest
    {
        /// <summary>
        /// Unwraps a view's model; a result that is not a ViewResult, or a model of another type,
        /// throws InvalidCastException and fails the test.
        /// </summary>
        private static T ModelOf<T>(ActionResult result)
        {
            return (T)((ViewResult)result).Model;
        }

        /// <summary>
        /// Checks a redirect by its "action" route value only; the string comparison is
        /// case-sensitive, and a result that is not a redirect fails the cast.
        /// </summary>
        private static void GoesTo(string action, ActionResult result)
        {
            Assert.Equal(action, ((RedirectToRouteResult)result).RouteValues["action"]);
        }

        /// <summary>
        /// Serializes a JsonResult's Data with JavaScriptSerializer, so tests compare exact JSON
        /// text, property order and casing included.
        /// </summary>
        private static string Json(ActionResult result)
        {
            return new JavaScriptSerializer().Serialize(((JsonResult)result).Data);
        }

        [Fact]
        public void Categorias()
        {
            var vacunas = new Categoria { Nombre = "Vacunas", Descripcion = "Perros" };
            GoesTo("index", Get<CategoriaController>().Create(vacunas));
            // A repeated name in upper case is not redirected: the view comes back with the
            // submitted model, so this duplicate surfaces without an exception.
            Assert.Equal("VACUNAS", ModelOf<Categoria>(Get<CategoriaController>().Create(new Categoria { Nombre = "VACUNAS" })).Nombre);
            Assert.Single(ModelOf<List<Categoria>>(Get<CategoriaController>().Index()));
            Assert.Single(ModelOf<List<Categoria>>(Get<CategoriaController>().Index("perr")));
            Assert.Empty(ModelOf<List<Categoria>>(Get<CategoriaController>().Index("gatos")));
            GoesTo("index", Get<CategoriaController>().Edit(vacunas.Id, new Categoria { Id = vacunas.Id, Nombre = "Sueros" }));
            Assert.Equal("Sueros", ModelOf<Categoria>(Get<CategoriaController>().Edit(vacunas.Id)).Nombre);
            // Delete(id) alone still redirects but leaves the row, as the next count shows; only
            // Delete(id, null) removes it.
            GoesTo("index", Get<CategoriaController>().Delete(vacunas.Id));
            Assert.Single(ModelOf<List<Categoria>>(Get<CategoriaController>().Index()));
            GoesTo("index", Get<CategoriaController>().Delete(vacunas.Id, null));
            Assert.Empty(ModelOf<List<Categoria>>(Get<CategoriaController>().Index()));
        }

        [Fact]
        public void Clientes()
        {
            var ana = new Cliente { RucDni = "12345678", NomRazonSocial = "Ana Torres" };
            GoesTo("index", Get<ClienteController>().Create(ana));
            // Unlike Categoria, an invalid cliente (RucDni "123") lets the exception escape the
            // controller.
            Assert.Throws<Exception>(() => Get<ClienteController>().Create(new Cliente { RucDni = "123", NomRazonSocial = "Luis" }));
            // The name search ignores case: "ANA" finds "Ana Torres".
            Assert.Single(ModelOf<List<Cliente>>(Get<ClienteController>().Index("ANA")));
            Assert.Empty(ModelOf<List<Cliente>>(Get<ClienteController>().Index("luis")));
            GoesTo("index", Get<ClienteController>().Edit(ana.Id, new Cliente { Id = ana.Id, RucDni = "12345678", NomRazonSocial = "Ana Ruiz" }));
            Assert.Equal("Ana Ruiz", ModelOf<Cliente>(Get<ClienteController>().Edit(ana.Id)).NomRazonSocial);
            // For clientes, the one-argument Delete does remove the row.
            GoesTo("index", Get<ClienteController>().Delete(ana.Id));
            Assert.Empty(ModelOf<List<Cliente>>(Get<ClienteController>().Index()));
        }

        [Fact]
        public void Empleados()
        {
            var ana = new Empleado { DNI = "11111111", Nombres = "Ana", UserName = "ana", IdRol = 1 };
            GoesTo("index", Get<EmpleadoController>().Create(ana));
            // A repeated DNI, with a UserName that differs only in case, throws from the
            // controller.
            Assert.Throws<Exception>(() => Get<EmpleadoController>().Create(new Empleado { DNI = "11111111", UserName = "Ana" }));
            Assert.Single(ModelOf<List<Empleado>>(Get<EmpleadoController>().Index("111")));
            Assert.Empty(ModelOf<List<Empleado>>(Get<EmpleadoController>().Index("luis")));
            GoesTo("index", Get<EmpleadoController>().Edit(ana.Id, new Empleado { Id = ana.Id, DNI = "11111111", Nombres = "Ana María", UserName = "ana" }));
            Assert.Equal("Ana María", ModelOf<Empleado>(Get<EmpleadoController>().Edit(ana.Id)).Nombres);
            GoesTo("index", Get<EmpleadoController>().Delete(ana.Id));
            Assert.Empty(ModelOf<List<Empleado>>(Get<EmpleadoController>().Index()));
        }

        [Fact]
        public void Lotes()
        {
            var lote = new Lote { Descripcion = "L-01", FechaVence = new DateTime(2027, 1, 1) };
            GoesTo("index", Get<LoteController>().Create(lote));
            // The GET Create returns the list of lots as its model, here just the lot added above.
            Assert.Single(ModelOf<List<Lote>>(Get<LoteController>().Create()));
            // Descripcion "l-01" duplicates "L-01" ignoring case and throws.
            Assert.Throws<Exception>(() => Get<LoteController>().Create(new Lote { Descripcion = "l-01" }));
            Assert.Single(ModelOf<List<Lote>>(Get<LoteController>().Index("l-0")));
            Assert.Empty(ModelOf<List<Lote>>(Get<LoteController>().Index("x")));
            GoesTo("index", Get<LoteController>().Edit(lote.Id, new Lote { Id = lote.Id, Descripcion = "L-02" }));
            Assert.Equal("L-02", ModelOf<Lote>(Get<LoteController>().Edit(lote.Id)).Descripcion);
            GoesTo("index", Get<LoteController>().Delete(lote.Id));
            Assert.Empty(ModelOf<List<Lote>>(Get<LoteController>().Index()));
        }

        [Fact]
        public void Pacientes()
        {
            Get<IClienteBL>().AddCliente(new Cliente { RucDni = "12345678", NomRazonSocial = "Ana Torres" });
            // IdCliente 1 is the cliente added just above when it is the first row; the "torres"
            // search below finds the patient through that owner's name.
            var firulais = new Paciente { Nombre = "Firulais", Raza = "Mestizo", IdCliente = 1 };
            GoesTo("index", Get<PacienteController>().Create(firulais));
            Assert.Single(ModelOf<List<Paciente>>(Get<PacienteController>().Index("torres")));
            Assert.Empty(ModelOf<List<Paciente>>(Get<PacienteController>().Index("gato")));
            // This Edit post takes only the entity, so the whole Paciente is sent again, not just
            // the changed name.
            GoesTo("index", Get<PacienteController>().Edit(new Paciente { Id = firulais.Id, Nombre = "Firu", Raza = "Mestizo", IdCliente = 1 }));
            Assert.Equal("Firu", ModelOf<Paciente>(Get<PacienteController>().Edit(firulais.Id)).Nombre);
            GoesTo("index", Get<PacienteController>().Delete(firulais.Id));
            Assert.Empty(ModelOf<List<Paciente>>(Get<PacienteController>().Index()));
        }

        [Fact]
        public void Productos()
        {
            var collar = new Producto { Nombre = "Collar", Descripcion = "Cuero", Cantidad = 5 };
            GoesTo("index", Get<ProductoController>().Create(collar));
            // "COLLAR" duplicates "Collar" ignoring case and throws; the search below hits
            // Descripcion "Cuero".
            Assert.Throws<Exception>(() => Get<ProductoController>().Create(new Producto { Nombre = "COLLAR", Descripcion = "-" }));
            Assert.Single(ModelOf<List<Producto>>(Get<ProductoController>().Index("cuer")));
            Assert.Empty(ModelOf<List<Producto>>(Get<ProductoController>().Index("correa")));
            // Every field is sent again, with Cantidad raised from 5 to 9.
            GoesTo("index", Get<ProductoController>().Edit(new Producto { Id = collar.Id, Nombre = "Collar", Descripcion = "Cuero", Cantidad = 9 }));
            Assert.Equal(9, ModelOf<Producto>(Get<ProductoController>().Edit(collar.Id)).Cantidad);
            GoesTo("index", Get<ProductoController>().Delete(collar.Id));
            Assert.Empty(ModelOf<List<Producto>>(Get<ProductoController>().Index()));
        }

        [Fact]
        public void Proveedores()
        {
            var agro = new Proveedor { RUC = "20100", RazonSocial = "Agro SA", DescProductos = "Alimentos" };
            GoesTo("index", Get<ProveedorController>().Create(agro));
            // A proveedor with a RUC but no RazonSocial is refused with an exception; "alim" below
            // hits DescProductos.
            Assert.Throws<Exception>(() => Get<ProveedorController>().Create(new Proveedor { RUC = "20200" }));
            Assert.Single(ModelOf<List<Proveedor>>(Get<ProveedorController>().Index("alim")));
            Assert.Empty(ModelOf<List<Proveedor>>(Get<ProveedorController>().Index("vet")));
            GoesTo("index", Get<ProveedorController>().Edit(agro.Id, new Proveedor { Id = agro.Id, RUC = "20100", RazonSocial = "Agro SAC", DescProductos = "-" }));
            Assert.Equal("Agro SAC", ModelOf<Proveedor>(Get<ProveedorController>().Edit(agro.Id)).RazonSocial);
            GoesTo("index", Get<ProveedorController>().Delete(agro.Id));
            Assert.Empty(ModelOf<List<Proveedor>>(Get<ProveedorController>().Index()));
        }

        [Fact]
        public void Roles()
        {
            var rol = new Rol { Nombre = "Vendedor", Descripcion = "Ventas" };
            GoesTo("index", Get<RolController>().Create(rol));
            // "vent" hits Descripcion "Ventas", not the name.
            Assert.Single(ModelOf<List<Rol>>(Get<RolController>().Index("vent")));
            Assert.Empty(ModelOf<List<Rol>>(Get<RolController>().Index("admin")));
            GoesTo("index", Get<RolController>().Edit(rol.Id, new Rol { Id = rol.Id, Nombre = "Cajero", Descripcion = "Ventas" }));
            Assert.Equal("Cajero", ModelOf<Rol>(Get<RolController>().Edit(rol.Id)).Nombre);
            // Roles, servicios and detalles de compra are removed through the two-argument Delete.
            GoesTo("index", Get<RolController>().Delete(rol.Id, null));
            Assert.Empty(ModelOf<List<Rol>>(Get<RolController>().Index()));
        }

        [Fact]
        public void Servicios()
        {
            var bano = new Servicio { Descripcion = "Baño" };
            GoesTo("index", Get<ServicioController>().Create(bano));
            // A repeated Descripcion returns the form with the submitted model instead of
            // redirecting.
            Assert.Equal("Baño", ModelOf<Servicio>(Get<ServicioController>().Create(new Servicio { Descripcion = "Baño" })).Descripcion);
            Assert.Single(ModelOf<List<Servicio>>(Get<ServicioController>().Index("ba")));
            Assert.Empty(ModelOf<List<Servicio>>(Get<ServicioController>().Index("corte")));
            GoesTo("index", Get<ServicioController>().Edit(bano.Id, new Servicio { Id = bano.Id, Descripcion = "Corte" }));
            Assert.Equal("Corte", ModelOf<Servicio>(Get<ServicioController>().Edit(bano.Id)).Descripcion);
            GoesTo("index", Get<ServicioController>().Delete(bano.Id, null));
            Assert.Empty(ModelOf<List<Servicio>>(Get<ServicioController>().Index()));
        }

        [Fact]
        public void DetallesDeCompra()
        {
            var detalle = new DetalleCompra { IdCompra = 1, IdProducto = 1 };
            GoesTo("index", Get<DetalleCompraController>().Create(detalle));
            // Creating with an Id already stored returns the view with that model.
            Assert.Equal(detalle.Id, ModelOf<DetalleCompra>(Get<DetalleCompraController>().Create(new DetalleCompra { Id = detalle.Id })).Id);
            // An arbitrary criterio still yields the one line, so this Index does not narrow its
            // results by text.
            Assert.Single(ModelOf<List<DetalleCompra>>(Get<DetalleCompraController>().Index("anything")));
            GoesTo("index", Get<DetalleCompraController>().Edit(detalle.Id, new DetalleCompra { Id = detalle.Id, IdCompra = 1, IdProducto = 2 }));
            Assert.Equal(2, ModelOf<DetalleCompra>(Get<DetalleCompraController>().Edit(detalle.Id)).IdProducto);
            GoesTo("index", Get<DetalleCompraController>().Delete(detalle.Id, null));
            Assert.Empty(ModelOf<List<DetalleCompra>>(Get<DetalleCompraController>().Index()));
        }

        [Fact]
        public void DeletesArePostsWithTheAntiForgeryToken()
        {
            // Collects the public methods of every type in the controllers' assembly whose name
            // starts with Delete and that declare [HttpPost] themselves.
            var deletes = typeof(CompraController).Assembly.GetTypes().SelectMany(t => t.GetMethods())
                .Where(m => m.Name.StartsWith("Delete") && m.IsDefined(typeof(HttpPostAttribute), false)).ToList();
            // Twelve such actions are expected, so adding or renaming a Delete post changes this
            // count. Each one must also carry [ValidateAntiForgeryToken]; a failure names the
            // controller that lacks it.
            Assert.Equal(12, deletes.Count);
            Assert.All(deletes, m => Assert.True(m.IsDefined(typeof(ValidateAntiForgeryTokenAttribute), false), m.DeclaringType.Name));
        }

        [Fact]
        public void CompraProdEmpleadoSavesThePurchaseWithItsLinesAndOpensItsEdit()
        {
            Get<IEmpleadoBL>().AddEmpleado(new Empleado { DNI = "11111111", Nombres = "Ana", Apellidos = "Torres", UserName = "ana" });
            // The GET form defaults FechaEntrega to today and Cantidad to 1.
            var form = ModelOf<CompraEmpleadoRep>(Get<CompraController>().CompraProdEmpleado());
            Assert.Equal(DateTime.Today, form.FechaEntrega.Date);
            Assert.Equal(1, form.Cantidad);

            // With employee 1 and two lines, saving should redirect to "Edit/1"; the action value
            // carries the new purchase's id.
            form.IdEmpleado = 1;
            form.DetalleCompras = new List<DetalleCompra> { new DetalleCompra { IdProducto = 1 }, new DetalleCompra { IdProducto = 2 } };
            GoesTo("Edit/1", Get<CompraController>().CompraProdEmpleado(form));

            // Edit puts the employee's Nombres in ViewBag.Nombre and returns the purchase with
            // both lines.
            var edit = (ViewResult)Get<CompraController>().Edit(1);
            Assert.Equal("Ana", edit.ViewBag.Nombre);
            Assert.Equal(2, ((Compra)edit.Model).DetalleCompras.Count);
            Assert.Equal(1, ModelOf<Compra>(Get<CompraController>().Details(1)).Id);
        }

        [Fact]
        public void CompraListSearchEditDeleteDetalleAndDelete()
        {
            Get<IEmpleadoBL>().AddEmpleado(new Empleado { DNI = "11111111", Nombres = "Ana", UserName = "ana" });
            var compra = new Compra { FechaCompra = DateTime.Today, IdEmpleado = 1 };
            // Add works on a new Compra, so Compra creates its DetalleCompras collection itself.
            compra.DetalleCompras.Add(new DetalleCompra { IdProducto = 1 });
            compra.DetalleCompras.Add(new DetalleCompra { IdProducto = 2 });
            GoesTo("index", Get<CompraController>().Create(compra));
            // "an" matches the purchase through its employee Ana; "luis" matches nothing.
            Assert.Single(ModelOf<List<Compra>>(Get<CompraController>().Index("an")));
            Assert.Empty(ModelOf<List<Compra>>(Get<CompraController>().Index("luis")));

            GoesTo("Edit/1", Get<CompraController>().Edit(1, new Compra { Id = 1, FechaCompra = DateTime.Today, Cantidad = 4, IdEmpleado = 1 }));
            // DeleteDetalle takes the line's Id and then the purchase's Id. The line's Id is read
            // from the object passed to Create, so Create must write generated keys back onto its
            // lines.
            GoesTo("Edit/1", Get<CompraController>().DeleteDetalle(compra.DetalleCompras[0].Id, 1));
            // Details should show the edited Cantidad 4 and only the line for product 2.
            var stored = ModelOf<Compra>(Get<CompraController>().Details(1));
            Assert.Equal(4, stored.Cantidad);
            Assert.Equal(2, Assert.Single(stored.DetalleCompras).IdProducto);

            GoesTo("index", Get<CompraController>().Delete(1, null));
            Assert.Empty(ModelOf<List<Compra>>(Get<CompraController>().Index()));
        }

        [Fact]
        public void CompraJsonActions()
        {
            // Product P1 has stock 2 and no lot, which serializes as "Lote":null below.
            Get<IProductoBL>().AddProducto(new Producto { CodigoProducto = "P1", Nombre = "Collar", Descripcion = "Cuero", Cantidad = 2 });
            Get<IEmpleadoBL>().AddEmpleado(new Empleado { DNI = "11111111", Nombres = "Ana", Apellidos = "Torres", UserName = "ana" });
            var compras = Get<CompraController>();
            // The autocomplete JSON keeps these exact keys, including the lower-case "nombre".
            Assert.Equal("[{\"Id\":1,\"Codigo\":\"P1\",\"nombre\":\"Collar\",\"Lote\":null,\"Cantidad\":2}]", Json(compras.AutoCompletado("col", 10, 0)));
            // The employee name is Nombres and Apellidos joined by a comma and a space.
            Assert.Equal("[{\"Id\":1,\"Dni\":\"11111111\",\"Nombre\":\"Ana, Torres\"}]", Json(compras.AutocompletadoEmpleado("ana", 10, 0)));
            // With 2 in stock, asking for 3 gives exist true and a message with the stock, while
            // asking for exactly 2 gives exist false. So exist flags a request larger than the
            // stock.
            Assert.Equal("{\"exist\":true,\"message\":\"Solo existe: 2\"}", Json(compras.validarCantidad(1, 3)));
            Assert.Equal("{\"exist\":false,\"message\":\"No Existe..!!!\"}", Json(compras.validarCantidad(1, 2)));
        }
    }
}
