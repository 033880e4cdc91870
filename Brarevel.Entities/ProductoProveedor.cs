namespace Brarevel.Entities
{
    /// <summary>
    /// Links a product to a supplier that sells it.
    /// </summary>
    public class ProductoProveedor
    {
        // Tabla ProductoProveedor
        //Campos
        private int _id;
        private int _idproducto;
        private int _idproveedor;
        private Producto _producto;
        private Proveedor _proveedor;

        public int Id { get => _id; set => _id = value; }
        public int IdProducto { get => _idproducto; set => _idproducto = value; }
        public int IdProveedor { get => _idproveedor; set => _idproveedor = value; }
        //Propiedad Producto
        public Producto Producto { get => _producto; set => _producto = value; }
        //Propiedad Proveedor
        public Proveedor Proveedor { get => _proveedor; set => _proveedor = value; }
    }
}
