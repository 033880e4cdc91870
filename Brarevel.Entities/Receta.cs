namespace Brarevel.Entities
{
    /// <summary>
    /// A prescription for one patient; its lines are DetalleReceta rows.
    /// </summary>
    public class Receta
    {
        // Tabla Primaria Receta
        //Campos
        private int _id;
        private int _idpaciente;
        private Paciente _paciente;

        public int Id { get => _id; set => _id = value; }
        public int IdPaciente { get => _idpaciente; set => _idpaciente = value; }
        //Propiedad Paciente
        public Paciente Paciente { get => _paciente; set => _paciente = value; }
    }
}
