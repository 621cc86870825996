/*
 * A stored template row: its id, name and file bytes.
 */
namespace ModeloDeDatos
{
    /// <summary>Plantilla guardada (archivo xlsx).</summary>
    public class SYS_PLANTILLAS
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public byte[] archivo { get; set; }
    }
}
