namespace Brarevel.Entities
{
    /// <summary>
    /// A pet, owned by one client.
    /// </summary>
    public class Paciente
    {
        // Tabla Primaria Paciente
        //Campos
        private int _id;
        private string _nombre;
        private string _raza;
        private int _idcliente;
        private Cliente _cliente;

        public int Id { get => _id; set => _id = value; }
        public string Nombre { get => _nombre; set => _nombre = value; }
        public string Raza { get => _raza; set => _raza = value; }
        public int IdCliente { get => _idcliente; set => _idcliente = value; }
        //Propiedad Cliente
        public Cliente Cliente { get => _cliente; set => _cliente = value; }
    }
}
