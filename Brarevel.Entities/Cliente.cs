/*
 * Customer record keyed by RucDni, with a name or business name, an address, and lists of its
 * patients and sales that the constructor starts empty. DataValidator reads its annotations when
 * Validate runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brarevel.Entities
{
    public class Cliente : BaseEntity
    {
        // Tabla Primaria CLIENTE
        //Campos
        private int _id;
        private string _rucdni;
        private string _nomrazonsocial;
        private string _direccion;

        private List<Paciente> _pacientes;
        private List<Venta> _ventas;

        public Cliente()
        {
            //Propiedades
            Pacientes = new List<Paciente>();
            Ventas = new List<Venta>();
        }
        public int Id { get => _id; set => _id = value; }


        /// <summary>
        /// Each rule is checked on its own. Null gives only the Required message, because MinLength
        /// and MaxLength accept null. "1234567" fails MinLength, and a 12-character value fails
        /// MaxLength. Key and Display are not validation attributes, so DataValidator skips them.
        /// </summary>
        [Required (ErrorMessage = "Es Necesario Un Ruc O DNI")]
        [MinLength(8,ErrorMessage = "El RUC o DNI necesita 8 dígitos")]
        [MaxLength(11,ErrorMessage = "El RUC o DNI necesita 11 dígitos")]
        [Key]
        [Display(Name ="RucDni")]
        public string RucDni { get => _rucdni; set => _rucdni = value; }

        [Required(ErrorMessage = "Es Necesario Un Nombre o Razón Social")]
        public string NomRazonSocial { get => _nomrazonsocial; set => _nomrazonsocial = value; }
        public string Direccion { get => _direccion; set => _direccion = value; }
        public List<Paciente> Pacientes { get => _pacientes; set => _pacientes = value; }
        public List<Venta> Ventas { get => _ventas; set => _ventas = value; }
    }
}
