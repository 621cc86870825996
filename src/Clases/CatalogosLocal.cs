using System;
using System.Data;
using System.Linq;

namespace MdlCajaBanco.Clases
{
    /// <summary>
    /// Representa un objeto utilizado para guardar la información de los datos distintos que se extraen del carga automatica
    /// </summary>
    public class CatalogosLocal
    {
        public int anioFiscal = 0;
        public DataTable BcoCons { get; set; } = null;
        public bool heredesc = false;
        public string mascara = "";
        public int posDetCtaBco = -1;
        public int posDetCtaProv = -1;
        public string posValorCuentaCosto = "";
        public bool validaCtaCos = false;

        public CatalogosLocal()
        {
            this.Cta = new DataTable();
            this.Cos = new DataTable();
            this.RelCtaCos = new DataTable();
        }

        /// <summary>
        /// Tabla que representa el catálogo de las cuentas del banco cargadas
        /// </summary>
        public DataTable CtaBco { get; set; }

        /// <summary>
        /// Tabla que representa el catálogo de las cuentas del diario
        /// </summary>
        public DataTable Cta { get; set; }

        /// <summary>
        /// Tabla que representa el catálogo de los centros de costo
        /// </summary>
        public DataTable Cos { get; set; }

        /// <summary>
        /// Tabla que representa el catálogo de las cuentas vinculadas con los C.O. para el diario actual
        /// </summary>
        public DataTable RelCtaCos { get; set; }

        /// <summary>
        /// With validation off, the full cost-centre table is returned itself, not a copy;
        /// otherwise a new two-column table of only the linked centres, which is empty when no link
        /// matches.
        /// </summary>
        public DataTable obtenerCosXCta(string cta, bool validaCtaCos)
        {
            if (!validaCtaCos) return this.Cos;

            DataTable NuevoCos = new DataTable();

            DataColumn NuevaDescripcion = new DataColumn();
            NuevaDescripcion.ColumnName = "CODIGO";
            NuevoCos.Columns.Add(NuevaDescripcion);

            NuevaDescripcion = new DataColumn();
            NuevaDescripcion.ColumnName = "DESCRIPCION";
            NuevoCos.Columns.Add(NuevaDescripcion);

            // Reversed LIKE pattern: the account code is the literal and each RCC_CTA value acts
            // as the pattern, so a link row with wildcards can match many accounts. Codes are
            // pasted into the filter text unescaped, so a quote in a code breaks the expression.
            foreach (DataRow row in RelCtaCos.Select("'" + cta + "' like rcc_cta"))
            foreach (DataRow fila in Cos.Select("CODIGO LIKE '" + row["RCC_COS"] + "'"))
                NuevoCos.ImportRow(fila);

            return NuevoCos;
        }

        /// <summary>
        /// Returns MOV of the first row with this code, or false when none is found; MOV must read
        /// as "True" or "False" or Convert throws.
        /// </summary>
        public bool siEsDetalle(string CodCta)
        {
            DataRow[] rows = this.Cta.Select("CODIGO='" + CodCta + "'");

            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                return Convert.ToBoolean(row["MOV"].ToString());
            }

            return false;
        }

        /// <summary>
        /// Same rule as siEsDetalle but reads the "MAN. COS." column.
        /// </summary>
        public bool siManejaCosto(string CodCta)
        {
            DataRow[] rows = this.Cta.Select("CODIGO='" + CodCta + "'");

            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                return Convert.ToBoolean(row["MAN. COS."].ToString());
            }

            return false;
        }

        public bool consAutomatico(string cta)
        {
            // Requires BcoCons to be loaded and to hold a row for the account; otherwise this
            // throws rather than returning false.
            return Convert.ToBoolean(this.BcoCons.Select("CTABCO='" + cta + "'")[0]["AUTOMATICO"]);
        }
    }
}
