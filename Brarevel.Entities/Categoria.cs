/*
 * Category record with an id, a name, a description and a product list; only Nombre carries a
 * validation rule.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
    public class Categoria : BaseEntity
	{
		// Tabla Primaria Categoria

		//Campos
		private int _id;
		private string _nombre;
		private string _descripcion;
        private List<Producto> _productoes;

        public Categoria()
        {
			//Propiedades
            Productoes = new List<Producto>();
        }
        public int Id { get => _id; set => _id = value; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and BaseEntity.Validate then
        /// reports this message.
        /// </summary>
        [Required(ErrorMessage = "Es Necesario Un Nombre")]
        public string Nombre { get => _nombre; set => _nombre = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
		public List<Producto> Productoes { get => _productoes; set => _productoes = value; }
	}
}
