namespace UserControls.Interfaz
{
    /// <summary>Lo que los controles de bancos piden a la pantalla que los contiene.</summary>
    public interface IUcBase
    {
        /// <summary>Muestra un aviso del control en la barra de estado de la pantalla.</summary>
        void MensajeControl(string mensajeBase);
    }
}
