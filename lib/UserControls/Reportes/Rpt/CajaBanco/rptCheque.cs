/*
 * Lays out the printed cheque as one detail band bound to the CHEQUE table, so each row of that
 * table prints one cheque. Values come from bound fields. MONTOLETRAS must already exist in CHEQUE
 * when printing, because that table does not supply it unless the data provider adds it. The place
 * of issue is fixed text passed to the constructor and is the same on every cheque.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// El cheque (InvokeChkAsi.GetDocumento): banco, cuenta y número, beneficiario, valor en cifras y
    /// en letras (MONTOLETRAS), lugar y fecha, de la tabla CHEQUE.
    /// </summary>
    internal class rptCheque : XtraReport
    {
        /// <param name="lugar">Lugar de emisión (nombre de la sucursal).</param>
        internal rptCheque(string lugar)
        {
            // Makes the detail band repeat per CHEQUE row, so a table with several movements
            // prints several cheques in a row.
            DataMember = "CHEQUE";

            var cheque = new DetailBand { Name = "Detail" };
            // Positions are in report units from the band's top-left. The amount prints both as a
            // formatted figure and in words from MONTOLETRAS.
            cheque.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Campo("lblBanco", "CHEQUE.BANCO", 0f, 0f, 300f),
                DisenoReporte.Etiqueta("lblTituloCuenta", "Cta.:", 310f, 0f, 50f),
                DisenoReporte.Campo("lblCuenta", "CHEQUE.MOV_CTA", 360f, 0f, 150f),
                DisenoReporte.Etiqueta("lblTituloNumero", "Cheque No.:", 520f, 0f, 100f),
                DisenoReporte.Campo("lblNumero", "CHEQUE.MOV_COD", 620f, 0f, 120f),
                DisenoReporte.Etiqueta("lblTituloBeneficiario", "Páguese a la orden de:", 0f, 30f, 190f),
                DisenoReporte.Campo("lblBeneficiario", "CHEQUE.BENEFICIARIO", 190f, 30f, 420f),
                DisenoReporte.Campo("lblValor", "CHEQUE.MOV_MONTOT", 620f, 30f, 120f, DisenoReporte.FormatoMonto),
                DisenoReporte.Etiqueta("lblTituloLetras", "La suma de:", 0f, 50f, 100f),
                DisenoReporte.Campo("lblLetras", "CHEQUE.MONTOLETRAS", 100f, 50f, 640f),
                DisenoReporte.Etiqueta("lblLugar", lugar, 0f, 80f, 200f),
                DisenoReporte.Campo("lblFecha", "CHEQUE.MOV_FEC", 210f, 80f, 100f, DisenoReporte.FormatoFecha),
                DisenoReporte.Etiqueta("lblFirma", "______________________", 520f, 110f, 220f),
                DisenoReporte.Etiqueta("lblTituloFirma", "Firma autorizada", 520f, 130f, 220f)
            });

            // Without this band the report has no content, since this is its only band.
            Bands.Add(cheque);
        }
    }
}
