/*
 * Unit tests for plain entity behaviour: the fixed pair from ClassTest.GetIntPair, and how
 * Cliente.Validate reports the length of RucDni.
 */
using Brarevel.Entities;
using ClassLibrary;
using Xunit;

namespace Tests
{
    public class EntityTests
    {
        [Fact]
        public void GetIntPairGivesANewPairOfTwentyAndThirty()
        {
            var pair = ClassTest.GetIntPair();
            Assert.Equal(20, pair.First);
            Assert.Equal(30, pair.Second);
        }

        [Fact]
        public void ValidateReportsAShortRucDni()
        {
            string error = "";
            var cliente = new Cliente { RucDni = "1234", NomRazonSocial = "Ana" };
            // Validate returns true when it finds a problem and writes the message into error;
            // Trim lets the message carry surrounding spaces.
            Assert.True(cliente.Validate(ref error));
            Assert.Equal("El RUC o DNI necesita 8 dígitos", error.Trim());
        }

        [Fact]
        public void ValidatePassesAValidCliente()
        {
            // Seeding error with x shows that Validate must clear it when the Cliente passes.
            string error = "x";
            var cliente = new Cliente { RucDni = "12345678", NomRazonSocial = "Ana" };
            Assert.False(cliente.Validate(ref error));
            Assert.Equal("", error);
        }
    }
}
