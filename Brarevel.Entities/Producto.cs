/*
 * Holds a product's data, with a private field behind each property. ProductoMap keys it on Id and
 * binds IdCategoria and IdLote to the Categoria and Lote navigations.
 */
using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
    /// <summary>
    /// A product in stock; it belongs to one category and one lot.
    /// </summary>
    public class Producto : BaseEntity
    {
        // Tabla Primaria Producto
        //Campos
        private int _id;
        private string _codigoproducto;
        private string _nombre;
        private string _descripcion;
        private int _cantidad;
        private int _idcategoria;
        private int _idlote;
        private Categoria _categoria;
        private Lote _lote;

        public int Id { get => _id; set => _id = value; }
        public string CodigoProducto { get => _codigoproducto; set => _codigoproducto = value; }
        /// <summary>
        /// An empty or null Nombre fails this attribute; AddProducto is expected to throw with
        /// exactly this message.
        /// </summary>
        [Required(ErrorMessage = "Es Necesario Un Nombre")]
        public string Nombre { get => _nombre; set => _nombre = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
        public int Cantidad { get => _cantidad; set => _cantidad = value; }
        /// <summary>
        /// Foreign keys behind the Categoria and Lote navigations; when left unset they stay 0.
        /// </summary>
        public int IdCategoria { get => _idcategoria; set => _idcategoria = value; }
        public int IdLote { get => _idlote; set => _idlote = value; }
        //Propiedad Categoria
        public Categoria Categoria { get => _categoria; set => _categoria = value; }
        //Propiedad Lote
        public Lote Lote { get => _lote; set => _lote = value; }
    }
}
