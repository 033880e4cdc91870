/*
 * Batch record with a description, an expiry date and its products. It inherits Validate but has
 * no annotations to check.
 */
using System;
using System.Collections.Generic;

namespace Brarevel.Entities
{
    public class Lote : BaseEntity
    {
        // Tabla Primaria Lote
        //Campos
        private int _id;
        private string _descripcion;
        private DateTime _fechavence;
        private List<Producto> _productoes;

        public Lote()
        {
            //Propiedades
            Productoes = new List<Producto>();
        }

        public int Id { get => _id; set => _id = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
        /// <summary>
        /// An unset expiry date is DateTime.MinValue, because DateTime is a value type.
        /// </summary>
        public DateTime FechaVence { get => _fechavence; set => _fechavence = value; }
        public List<Producto> Productoes { get => _productoes; set => _productoes = value; }
    }
}
