namespace Brarevel.Entities
{
    /// <summary>
    /// An employee's role.
    /// </summary>
    public class Rol
    {
        // Tabla Primaria Rol
        //Campos
        private int _id;
        private string _nombre;
        private string _descripcion;

        public int Id { get => _id; set => _id = value; }
        public string Nombre { get => _nombre; set => _nombre = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
    }
}
