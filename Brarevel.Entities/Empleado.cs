/*
 * Employee record with identity, contact, login and role data, plus the purchases, prescription
 * details and sales tied to it. The constructor fills the three collections with empty lists. Rol
 * stays null until assigned, and IdRol is a separate number that nothing here keeps in step with
 * Rol. It derives from BaseEntity but carries no annotations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
   /// <summary>
   /// Inherits Validate, but with no annotations shown here it always returns false and an empty
   /// message.
   /// </summary>
   public class Empleado : BaseEntity
   {
        // Tabla Primaria Empleado
        //Campos
        private int _id;
        private string _dni;
        private string _nombres;
        private string _apellidos;
        private string _telefono;
        private string _usuario;
        private string _password;
        private int _idrol;
        private List<Compra> _compras;
        private List<DetalleReceta> _detallerecetas;
        private Rol _rol;
        private List<Venta> _ventas;

        /// <summary>
        /// The lists are assigned through the properties, so a caller can replace them later with
        /// other list instances.
        /// </summary>
        public Empleado()
        {
            //Propiedades
            Compras = new List<Compra>();
            DetalleRecetas = new List<DetalleReceta>();
            Ventas = new List<Venta>();
        }

        public int Id { get => _id; set => _id = value; }
        public string DNI { get => _dni; set => _dni = value; }
        public string Nombres { get => _nombres; set => _nombres = value; }
        public string Apellidos { get => _apellidos; set => _apellidos = value; }
        public string Telefono { get => _telefono; set => _telefono = value; }
        /// <summary>
        /// UserName and Password are plain strings backed by _usuario and _password.
        /// </summary>
        public string UserName { get => _usuario; set => _usuario = value; }
        public string Password { get => _password; set => _password = value; }
        public int IdRol { get => _idrol; set => _idrol = value; }
        //Propiedad Colección Compra
        public List<Compra> Compras { get => _compras; set => _compras = value; }
        //Propiedad Colección Detaller_Receta
        public List<DetalleReceta> DetalleRecetas { get => _detallerecetas; set => _detallerecetas = value; }
        //Propiedad Rol
        public Rol Rol { get => _rol; set => _rol = value; }
        //Propiedad Colección Venta
        public List<Venta> Ventas { get => _ventas; set => _ventas = value; }
   }
}
