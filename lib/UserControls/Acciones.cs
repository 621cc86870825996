using System;
using System.Linq;

namespace UserControls
{
    /// <summary>Lo que la acción de la pantalla (AccionVarUltima) permite en los controles.</summary>
    internal static class Acciones
    {
        private static readonly string[] Nuevas = { "NUEVO", "_NUEVO", "ADICIONAR", "_ADICIONAR", "AGREGAR", "BANEO", "ACEPTAR" };
        private static readonly string[] Modificaciones = { "MODIFICAR", "MODIFICARACCION", "EDITAR", "ACTUALIZAR" };
        private static readonly string[] Consultas = { "CONSULTAR", "CONSULTA", "BUSCAR", "BUSQUEDA", "BUSCANDO", "INICIALIZAR" };

        /// <summary>Se está creando un documento (cada pantalla usa su palabra: NUEVO, ADICIONAR, BANEO, ACEPTAR...).</summary>
        internal static bool Nuevo(string accion)
        {
            return Nuevas.Contains(Normal(accion));
        }

        /// <summary>Se está creando o modificando.</summary>
        internal static bool Editando(string accion)
        {
            return Nuevo(accion) || Modificaciones.Contains(Normal(accion));
        }

        /// <summary>Se muestra un documento guardado.</summary>
        internal static bool Consultando(string accion)
        {
            return Consultas.Contains(Normal(accion));
        }

        /// <summary>Mismo valor como texto, sin espacios de más.</summary>
        internal static bool Igual(object valor, object otro)
        {
            return string.Equals(Convert.ToString(valor).Trim(), Convert.ToString(otro).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static string Normal(string accion)
        {
            return (accion ?? "").Trim().ToUpper();
        }
    }
}
