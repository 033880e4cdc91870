/*
 * Flat report row that joins a purchase, the employee who made it, and one purchase detail with
 * its product and lot into one object, so a listing can show them without walking references.
 * Every member is a plain get/set pair over a private field. It does not derive from BaseEntity,
 * so nothing here is validated.
 */
using System;
using System.Collections.Generic;
namespace Brarevel.Entities
{
    public class CompraEmpleadoRep
    {
        // Tabla Compra
        private int _idcompra;
		private DateTime _fecha;
		private int _idempleado;
        private Empleado _empleado;
        

        //Tabla Empleado
        private string _nombreProducto;
        private string _codigoProducto;
		private Lote _lote;
		private string _dni;
		private string _nombreEmpleado;
		private string _apellidos;
		private string _direccion;

        

		// Tabla Detalle Compra

		private int _iddetallecompra;
		private int _cantidad;
		private int _idproducto;
        private Compra _compra;
		private Producto _producto;
		private List<DetalleCompra> _detallecompras;

		/// <summary>
		/// Only the detail list is created. Empleado, Lote, Compra and Producto stay null, and the
		/// numbers stay 0, until they are assigned.
		/// </summary>
		public CompraEmpleadoRep()
        {
			//Detalle Compra
			DetalleCompras = new List<DetalleCompra>();
		}

		public int IdCompra { get => _idcompra; set => _idcompra = value; }

		/// <summary>
		/// Backed by _fecha, which is declared among the purchase fields.
		/// </summary>
		public DateTime FechaEntrega { get => _fecha; set => _fecha = value; }

		public int IdEmpleado { get => _idempleado; set => _idempleado = value; }

		public Empleado Empleado { get => _empleado; set => _empleado = value; }

		public string NombreProducto { get => _nombreProducto; set => _nombreProducto = value; }

		public string CodigoProducto { get => _codigoProducto; set => _codigoProducto = value; }

		public Lote Lote { get => _lote; set => _lote = value; }

		public string DNI { get => _dni; set => _dni = value; }

		public string NombreEmpleado { get => _nombreEmpleado; set => _nombreEmpleado = value; }

		public string Apellidos { get => _apellidos; set => _apellidos = value; }

		public string Direccion { get => _direccion; set => _direccion = value; }

		/// <summary>
		/// These ids repeat keys also reachable through the Compra and Producto objects below, and
		/// nothing keeps them in step.
		/// </summary>
		public int IdDetalleCompra { get => _iddetallecompra; set => _iddetallecompra = value; }

		public int Cantidad { get => _cantidad; set => _cantidad = value; }

		public int IdProducto { get => _idproducto; set => _idproducto = value; }

		public Compra Compra { get => _compra; set => _compra = value; }

		public Producto Producto { get => _producto; set => _producto = value; }

		public List<DetalleCompra> DetalleCompras { get => _detallecompras; set => _detallecompras = value; }
	}


}
