/*
 * Holds one supplier's id, RUC, business name and product description, with data annotations that
 * make the RUC and the business name required when the entity is validated.
 */
using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
    /// <summary>
    /// A supplier, known by its RUC and business name.
    /// </summary>
    public class Proveedor : BaseEntity
    {
        // Tabla Primaria Proveedor
        //Campos
        private int _id;
        private string _ruc;
        private string _razonsocial;
        private string _descproductos;

        public int Id { get => _id; set => _id = value; }
        /// <summary>
        /// A null, empty or whitespace-only RUC fails validation with this message, while
        /// DescProductos may stay empty.
        /// </summary>
        [Required(ErrorMessage = "Es Necesario Un RUC")]
        public string RUC { get => _ruc; set => _ruc = value; }
        [Required(ErrorMessage = "Es Necesaria Una Razón Social")]
        public string RazonSocial { get => _razonsocial; set => _razonsocial = value; }
        public string DescProductos { get => _descproductos; set => _descproductos = value; }
    }
}
