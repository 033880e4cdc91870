namespace Brarevel.Entities
{
    /// <summary>
    /// A database diagram row, as the database's diagram tool keeps them.
    /// </summary>
    public class sysdiagram
    {
        public int diagram_id { get; set; }
        public string name { get; set; }
        public int principal_id { get; set; }
        public int? version { get; set; }
        public byte[] definition { get; set; }
    }
}
