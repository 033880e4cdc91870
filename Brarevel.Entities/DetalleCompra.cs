namespace Brarevel.Entities
{
    /// <summary>
    /// Holds both the foreign-key ids and the navigation objects; setting one does not update the
    /// other.
    /// </summary>
    public class DetalleCompra
    {
        // Tabla Primaria Detalle Compra
        // Campos

        private int _id; // Id
        private int _idcompra; // FK Compra
        private int _idproducto; // FK Producto
        private Compra _compra;
        private Producto _producto;

        //Propiedades
        public int Id { get => _id; set => _id = value; }
		public int IdCompra { get => _idcompra; set => _idcompra = value; }
		public int IdProducto { get => _idproducto; set => _idproducto = value; }
		//Propiedad Compra
		public Compra Compra { get => _compra; set => _compra = value; }
		//Propiedad Producto
		public Producto Producto { get => _producto; set => _producto = value; }
	}
}
