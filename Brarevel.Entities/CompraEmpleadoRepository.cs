/*
 * Report row with the same fields, properties and constructor as CompraEmpleadoRep: purchase id
 * and date, employee id and data, product name and code, lot, and one purchase detail. Neither
 * type refers to the other, so moving data between them means copying each property. It holds data
 * only and does not derive from BaseEntity.
 */
using System;
using System.Collections.Generic;

namespace Brarevel.Entities
{
    public class CompraEmpleadoRepository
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
        /// Creates an empty DetalleCompras list. The object and string properties stay null until
        /// set.
        /// </summary>
        public CompraEmpleadoRepository()
        {
            //Detalle Compra
            DetalleCompras = new List<DetalleCompra>();
        }

        public int IdCompra { get => _idcompra; set => _idcompra = value; }

        /// <summary>
        /// Returns _fecha under the name FechaEntrega; there is no separate purchase-date property.
        /// </summary>
        public DateTime FechaEntrega { get => _fecha; set => _fecha = value; }

        public int IdEmpleado { get => _idempleado; set => _idempleado = value; }

        public Empleado Empleado { get => _empleado; set => _empleado = value; }

        public string NombreProducto { get => _nombreProducto; set => _nombreProducto = value; }

        public string CodigoProducto { get => _codigoProducto; set => _codigoProducto = value; }

        public Lote Lote { get => _lote; set => _lote = value; }

        /// <summary>
        /// DNI, NombreEmpleado, Apellidos and Direccion are copies held on the row, not read
        /// through the Empleado property.
        /// </summary>
        public string DNI { get => _dni; set => _dni = value; }

        public string NombreEmpleado { get => _nombreEmpleado; set => _nombreEmpleado = value; }

        public string Apellidos { get => _apellidos; set => _apellidos = value; }

        public string Direccion { get => _direccion; set => _direccion = value; }

        public int IdDetalleCompra { get => _iddetallecompra; set => _iddetallecompra = value; }

        public int Cantidad { get => _cantidad; set => _cantidad = value; }

        public int IdProducto { get => _idproducto; set => _idproducto = value; }

        /// <summary>
        /// Compra can carry its own DetalleCompras, which is separate from the list on this row.
        /// </summary>
        public Compra Compra { get => _compra; set => _compra = value; }

        public Producto Producto { get => _producto; set => _producto = value; }

        public List<DetalleCompra> DetalleCompras { get => _detallecompras; set => _detallecompras = value; }
    }

}
