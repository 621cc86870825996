namespace UserControls.Interfaz
{
    /// <summary>Pantallas de pago (cheques): además reciben el valor neto a pagar de los documentos aplicados.</summary>
    public interface IUcBancos : IUcBase
    {
        /// <summary>Valores por pagar aplicados menos valores por cobrar aplicados; negativo si los anticipos superan lo que se paga.</summary>
        void MontoCheque(double montoCheque);
    }
}
