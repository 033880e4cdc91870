using System;

namespace Brarevel.Entities
{
    /// <summary>
    /// A sale to one client, made by one employee.
    /// </summary>
    public class Venta
    {
        // Tabla Primaria Venta
        //Campos
        private int _id;
        private DateTime _fechaventa;
        private int _cantidad;
        private int _idempleado;
        private int _idcliente;
        private Empleado _empleado;
        private Cliente _cliente;

        public int Id { get => _id; set => _id = value; }
        public DateTime FechaVenta { get => _fechaventa; set => _fechaventa = value; }
        public int Cantidad { get => _cantidad; set => _cantidad = value; }
        public int IdEmpleado { get => _idempleado; set => _idempleado = value; }
        public int IdCliente { get => _idcliente; set => _idcliente = value; }
        //Propiedad Empleado
        public Empleado Empleado { get => _empleado; set => _empleado = value; }
        //Propiedad Cliente
        public Cliente Cliente { get => _cliente; set => _cliente = value; }
    }
}
