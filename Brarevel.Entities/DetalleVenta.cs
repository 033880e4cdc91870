/*
 * Sale line that links a sale to a product and a service, both by id and by object reference. It
 * has no constructor logic and no validation.
 */
namespace Brarevel.Entities
{
	public class DetalleVenta
	{
		// Tabla Primaria Detalle Venta
		//Campos
		private int _id; // id
		private int _idventa; //IdVenta
		private int _idproducto; //Idproducto
		private int _idservicio; // IdServicio
		private Producto _producto;
		private Servicio _servicio;
		private Venta _venta;

		//Propiedades
		public int Id { get => _id; set => _id = value; }
		public int IdVenta { get => _idventa; set => _idventa = value; }
		public int IdProducto { get => _idproducto; set => _idproducto = value; }
		/// <summary>
		/// The int keys default to 0, so a line that has only a product keeps IdServicio at 0.
		/// </summary>
		public int IdServicio { get => _idservicio; set => _idservicio = value; }
		//Propiedad Producto
		public Producto Producto { get => _producto; set => _producto = value; }
		//Propiedad Servicio
		public Servicio Servicio { get => _servicio; set => _servicio = value; }
		//Propiedad Venta
		public Venta Venta { get => _venta; set => _venta = value; }
	}
}
