namespace Brarevel.Entities
{
	/// <summary>
	/// Keeps two independent Receta references, Receta and receta, each with its own field. Setting
	/// one leaves the other unchanged.
	/// </summary>
	public class DetalleReceta
	{
		// Tabla Detalle Receta
		//Campos

		private int _id; // id
		private int _idproducto; // Idproducto, Fk de producto
		private int _idreceta; // Idreceta, Fk de Receta
		private int _idempleado; //IdEmpleado, Fk de Empleado
		private Empleado _empleado;
		private Receta _receta;
		private Producto _producto;
		/// <summary>
		/// Differs from _receta only by letter case, so this is a second field rather than the same
		/// one.
		/// </summary>
		private Receta _Receta;

		public int Id { get => _id; set => _id = value; }
		public int IdProducto { get => _idproducto; set => _idproducto = value; }
		public int IdReceta { get => _idreceta; set => _idreceta = value; }
		/// <summary>
		/// The employee is linked on each detail line, not on the prescription as a whole.
		/// </summary>
		public int IdEmpleado { get => _idempleado; set => _idempleado = value; }
		//Propiedad Empleado
		public Empleado Empleado { get => _empleado; set => _empleado = value; }
		//Propiedad Receta
		public Receta Receta { get => _receta; set => _receta = value; }
		//Propiedad Producto
		public Producto producto { get => _producto; set => _producto = value; }
		//Propiedad Receta
		public Receta receta { get => _Receta; set => _Receta = value; }
	}
}
