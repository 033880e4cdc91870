/*
 * Integration tests that run on the fresh database and Unity container from DatabaseTest. A
 * Categoria is added, searched, renamed, reread and removed through ICategoriaBL, the
 * HomeController actions are checked for their ViewBag messages, and the SimpleMembership filter
 * is run twice.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Brarevel.BL;
using Brarevel.Cliente.Controllers;
using Brarevel.Cliente.Filters;
using Brarevel.Entities;
using WebMatrix.WebData;
using Xunit;

namespace Tests
{
    public class HostTests : DatabaseTest
    {
        [Fact]
        public void CategoriaRoundTripThroughTheContainer()
        {
            var bl = Get<ICategoriaBL>();
            bl.AddCategoria(new Categoria { Nombre = "Vacunas", Descripcion = "Para perros" });
            // The fragment vacu must find exactly the one Vacunas row, so the search matches part
            // of the name, and Assert.Single also fails if the insert ran twice.
            var found = Assert.Single(bl.GetFromCategoriasByCriterio("vacu"));

            var edited = Get<ICategoriaBL>();
            found = edited.GetFromCateriaByID(found.Id);
            found.Nombre = "Antiparasitarios";
            edited.UpdateCategoria(found);
            Assert.Equal("Antiparasitarios", Get<ICategoriaBL>().GetFromCateriaByID(found.Id).Nombre);

            bl.RemoveCategoria(found.Id);
            // This holds only because each test starts from a newly built database that has no
            // categories of its own.
            Assert.Empty(Get<ICategoriaBL>().GetAllFromCategorias());
        }

        [Fact]
        public void HomeActionsShowTheirMessages()
        {
            var home = new HomeController();
            Assert.Equal("Modifique esta plantilla para poner en marcha su aplicación ASP.NET MVC.", ((ViewResult)home.Index()).ViewBag.Message);
            Assert.Equal("Página de descripción de la aplicación.", ((ViewResult)home.About()).ViewBag.Message);
            Assert.Equal("Página de contacto.", ((ViewResult)home.Contact()).ViewBag.Message);
        }

        [Fact]
        public void SimpleMembershipIsInitializedOnce()
        {
            var filter = new InitializeSimpleMembershipAttribute();
            // The second call checks that running the filter again does not fail once membership
            // is set up.
            filter.OnActionExecuting(new ActionExecutingContext());
            filter.OnActionExecuting(new ActionExecutingContext());
            Assert.True(WebSecurity.Initialized);
        }
    }
}
