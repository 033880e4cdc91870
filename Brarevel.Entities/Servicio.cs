using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
    /// <summary>
    /// A service the clinic sells; services are told apart by their description.
    /// </summary>
    public class Servicio : BaseEntity
    {
        // Tabla Primaria Servicio
        //Campos
        private int _id;
        private string _descripcion;

        public int Id { get => _id; set => _id = value; }
        [Required(ErrorMessage = "Es Necesaria Una Descripción")]
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
    }
}
