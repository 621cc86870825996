using System.Linq;

namespace SOL_SEGUROS_CJABCO.Clases
{
    /// <summary>
    /// Dígito verificador de la cédula (10 dígitos) y del RUC (13 dígitos) ecuatorianos.
    /// </summary>
    public static class ValidaRUC
    {
        private static readonly int[] CoeficientesPrivada = { 4, 3, 2, 7, 6, 5, 4, 3, 2 };
        private static readonly int[] CoeficientesPublica = { 3, 2, 7, 6, 5, 4, 3, 2 };

        /// <summary>
        /// True si el número es una cédula o un RUC válido: provincia 01-24 o 30; cédula y RUC de persona
        /// natural (tercer dígito menor a 6, módulo 10, RUC = cédula + 001); sociedad privada (tercer dígito 9,
        /// módulo 11, termina en 001); entidad pública (tercer dígito 6, módulo 11, termina en 0001).
        /// </summary>
        public static bool ValidarNumeroIdentificacion(string numero)
        {
            numero = (numero ?? "").Trim();
            if ((numero.Length != 10 && numero.Length != 13) || !numero.All(char.IsDigit)) return false;

            int provincia = int.Parse(numero.Substring(0, 2));
            if ((provincia < 1 || provincia > 24) && provincia != 30) return false;

            int tercero = numero[2] - '0';
            if (numero.Length == 10) return tercero < 6 && Modulo10(numero);

            if (tercero < 6) return Modulo10(numero.Substring(0, 10)) && numero.Substring(10) == "001";
            if (tercero == 9) return Modulo11(numero, CoeficientesPrivada) && numero.Substring(10) == "001";
            if (tercero == 6) return Modulo11(numero, CoeficientesPublica) && numero.Substring(9) == "0001";
            return false;
        }

        /// <summary>Coeficientes 2,1,2,...: el producto mayor a 9 resta 9; el décimo dígito completa la decena.</summary>
        private static bool Modulo10(string cedula)
        {
            int suma = 0;
            for (int i = 0; i < 9; i++)
            {
                int producto = (cedula[i] - '0') * (i % 2 == 0 ? 2 : 1);
                suma += producto > 9 ? producto - 9 : producto;
            }
            return (10 - suma % 10) % 10 == cedula[9] - '0';
        }

        /// <summary>El dígito que sigue a los coeficientes es 11 - (suma mod 11); 11 vale 0 y 10 no es válido.</summary>
        private static bool Modulo11(string numero, int[] coeficientes)
        {
            int suma = 0;
            for (int i = 0; i < coeficientes.Length; i++) suma += (numero[i] - '0') * coeficientes[i];
            int verificador = 11 - suma % 11;
            if (verificador == 11) verificador = 0;
            return verificador != 10 && verificador == numero[coeficientes.Length] - '0';
        }
    }
}
