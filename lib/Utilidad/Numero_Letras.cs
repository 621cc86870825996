/*
 * Turns an amount given as text into Spanish words for the integer part plus the cents written as
 * "NN/100". Convertir parses the text with Leer, then builds the words with Enteros. Enteros
 * splits the value into billions, millions and thousands; the first two go through Grupo, and
 * Grupo calls Enteros again for its multiplier. Cientos writes each block from 1 to 999 using the
 * three tables. Apocopar shortens a trailing "UNO" wherever it comes before MIL, MILLONES or
 * BILLONES.
 */
using System;
using System.Globalization;

namespace Utilidad
{
    /// <summary>Valor en letras para cheques y transferencias: 1250.50 → "MIL DOSCIENTOS CINCUENTA CON 50/100".</summary>
    public class Numero_Letras
    {
        /// <summary>
        /// Indexed by the value itself, from 0 to 29, so Cientos can use the remainder directly
        /// when it is below 30; entry 0 is empty so it adds nothing.
        /// </summary>
        private static readonly string[] Unidades =
        {
            "", "UNO", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE", "DIEZ",
            "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISEIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE", "VEINTE",
            "VEINTIUNO", "VEINTIDOS", "VEINTITRES", "VEINTICUATRO", "VEINTICINCO", "VEINTISEIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE"
        };
        /// <summary>
        /// Indexed by tens digit; entries 0 to 2 stay empty because values below 30 come from
        /// Unidades.
        /// </summary>
        private static readonly string[] Decenas = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };
        /// <summary>
        /// Entry 1 is "CIENTO"; an exact 100 is handled earlier in Cientos as "CIEN".
        /// </summary>
        private static readonly string[] Centenas =
        {
            "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS", "SEISCIENTOS", "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS"
        };

        /// <summary>
        /// El número ("1250.50", "1250,50" o "1,250.50") en letras con los centavos como fracción de 100;
        /// sin <paramref name="mayusculas"/> solo la primera letra va en mayúscula.
        /// </summary>
        public string Convertir(string numero, bool mayusculas)
        {
            // A negative sign is dropped, and the amount is rounded to cents: 10.005 → 10.01.
            decimal valor = Math.Round(Math.Abs(Leer(numero)), 2, MidpointRounding.AwayFromZero);
            decimal entero = Math.Floor(valor);
            // After rounding to two places this is exact: 1250.50 → entero 1250, centavos 50.
            int centavos = (int)((valor - entero) * 100);

            // An integer part beyond the range of long makes the cast throw OverflowException.
            string letras = entero == 0 ? "CERO" : Enteros((long)entero);
            letras = string.Format("{0} CON {1:00}/100", letras, centavos);
            // Only the first character keeps its capital: "Mil doscientos cincuenta con 50/100".
            return mayusculas ? letras : letras.Substring(0, 1) + letras.Substring(1).ToLower();
        }

        /// <summary>El separador que aparece último es el decimal; el otro separa miles.</summary>
        private static decimal Leer(string numero)
        {
            // Null or blank input reads as 0, which gives "CERO CON 00/100".
            string texto = (numero ?? "").Trim().Replace(" ", "");
            if (texto.Length == 0) return 0;
            // A single separator of either kind is read as decimal: "1.250" and "1,250" both give
            // 1.25.
            int punto = texto.LastIndexOf('.'), coma = texto.LastIndexOf(',');
            if (coma > punto) texto = texto.Replace(".", "").Replace(',', '.');
            else texto = texto.Replace(",", "");
            decimal valor;
            // NumberStyles.Number with the invariant culture accepts a sign and '.' as the decimal
            // point.
            if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor))
                throw new FormatException("Valor no numérico: " + numero);
            return valor;
        }

        private static string Enteros(long numero)
        {
            if (numero >= 1000000000000L) return Grupo(numero / 1000000000000L, "BILLON", "BILLONES") + Resto(numero % 1000000000000L);
            if (numero >= 1000000) return Grupo(numero / 1000000, "MILLON", "MILLONES") + Resto(numero % 1000000);
            if (numero >= 1000)
            {
                long miles = numero / 1000;
                // 1000 to 1999 say "MIL", not "UN MIL"; 21000 → Cientos(21) = "VEINTIUNO" →
                // "VEINTIUN MIL". The cast is in range because numero is below one million here.
                string texto = miles == 1 ? "MIL" : Apocopar(Cientos((int)miles)) + " MIL";
                return texto + Resto(numero % 1000);
            }
            return Cientos((int)numero);
        }

        /// <summary>"UN MILLON", "DOS MILLONES", "VEINTIUN MILLONES".</summary>
        private static string Grupo(long cantidad, string singular, string plural)
        {
            // 21 → Enteros(21) = "VEINTIUNO" → "VEINTIUN MILLONES".
            return cantidad == 1 ? "UN " + singular : Apocopar(Enteros(cantidad)) + " " + plural;
        }

        private static string Resto(long numero)
        {
            // A round value such as 2000000 adds nothing after "DOS MILLONES".
            return numero == 0 ? "" : " " + Enteros(numero);
        }

        /// <summary>"UNO" delante de MIL o MILLONES se dice "UN" (VEINTIUN MIL, TREINTA Y UN MIL).</summary>
        private static string Apocopar(string texto)
        {
            return texto.EndsWith("UNO") ? texto.Substring(0, texto.Length - 1) : texto;
        }

        private static string Cientos(int numero)
        {
            if (numero == 100) return "CIEN";
            int centena = numero / 100, resto = numero % 100;
            string texto = Centenas[centena];
            if (resto == 0) return texto;
            // 31 → "TREINTA Y UNO"; 250 → "DOSCIENTOS" + "CINCUENTA", with no " Y " because the
            // units digit is 0.
            string decenas = resto < 30 ? Unidades[resto] : Decenas[resto / 10] + (resto % 10 == 0 ? "" : " Y " + Unidades[resto % 10]);
            return texto.Length == 0 ? decenas : texto + " " + decenas;
        }
    }
}
