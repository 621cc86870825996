namespace ModeloDeDatos
{
    /// <summary>Entidad (socio, proveedor, beneficiario): su código y su cédula o RUC.</summary>
    public class SOL_SEGURO_ENTIDAD
    {
        public int codigo { get; set; }
        public string num_Id { get; set; }
    }
}
