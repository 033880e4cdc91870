/*
 * Purchase header with a date, a quantity, the buying employee's id and object, and its detail
 * lines. It does not derive from BaseEntity, so it has no Validate.
 */
using System;
using System.Collections.Generic;

namespace Brarevel.Entities
{
	public class Compra
	{
		// Tabla Primaria Compra
		//Campos
		private int _id; //idcompra
		private DateTime _fecha; //FechaCompra
		private int _cantidad; // Cantidad
		private int _idempleado; // idempleado
		private Empleado _empleado;
		private List<DetalleCompra> _detallecompras;

        /// <summary>
        /// Sets the field directly, so the list starts empty while Empleado stays null.
        /// </summary>
        public Compra()
        {
			//Propiedades
			_detallecompras = new List<DetalleCompra>();

		}
        public int Id { get => _id; set => _id = value; }
		public DateTime FechaCompra { get => _fecha; set => _fecha = value; }
		public int Cantidad { get => _cantidad; set => _cantidad = value; }
		/// <summary>
		/// IdEmpleado and Empleado are stored separately, and setting one does not update the
		/// other.
		/// </summary>
		public int IdEmpleado { get => _idempleado; set => _idempleado = value; }
		//Propiedad Empleado
		public Empleado Empleado { get => _empleado; set => _empleado = value; }
		//Propiedad Colección DetalleCompra
		public List<DetalleCompra> DetalleCompras { get => _detallecompras; set => _detallecompras = value; }
	}
}
