using System;

namespace ModeloDeDatos
{
    /// <summary>Archivo adjunto a un documento de bancos (tabla Archivos_BCO).</summary>
    public class Archivos_BCO
    {
        private byte[] _archivo;
        private Func<byte[]> _cargar;

        public long id { get; set; }
        public string cia { get; set; }
        public long suc { get; set; }
        public string doc { get; set; }
        public string cod { get; set; }
        public string nombre { get; set; }
        public string extension { get; set; }
        public string modulo { get; set; }

        /// <summary>El contenido se lee de la base la primera vez que se pide.</summary>
        public byte[] archivo
        {
            get
            {
                if (_cargar != null) { _archivo = _cargar(); _cargar = null; }
                return _archivo;
            }
            set { _archivo = value; _cargar = null; }
        }

        internal void CargarArchivoCon(Func<byte[]> cargar)
        {
            _cargar = cargar;
        }
    }
}
