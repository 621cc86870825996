using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using UserControls.Reportes.Invokes.CajaBanco;
using Utilidad;
using Utilidad_Base;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Transferencias : frm_Base
    {
        #region Pantalla

        /// <summary>
        /// Deja la pantalla lista para una transferencia: cuentas bancarias y tipos de movimiento del
        /// documento, la grilla vacía y el control del asiento con el plan de cuentas de la empresa.
        /// </summary>
        private void Inicializar()
        {
            var ds = _traerFiltrado("BCO_TRANSFERENCIAS_T", _acceso.Empresa, _acceso.Metodo, Coddocumento);
            Datos.CargarCombo(ucbCtaDebe, ds, 0, "CUENTA", "CUENTA");
            Datos.CargarCombo(ucbTmov, ds, 1, "DESCRIPCION", "CODIGO");

            var contexto = _traerFiltrado("CON_ASI_DECO", _acceso.Empresa, _acceso.SucursalMatriz, "TODOS");
            ucbancosAsientos.Forma = this;
            ucbancosAsientos.Leer = _leer;
            ucbancosAsientos.TraerFiltradoHandler = _traerFiltrado;
            ucbancosAsientos.CiaId = _acceso.Empresa;
            ucbancosAsientos.Sucursal = _acceso.Metodo.GetValueOrDefault();
            ucbancosAsientos.SucursalContable = _acceso.SucursalMatriz;
            ucbancosAsientos.Cuentas = contexto.Tables[0];
            ucbancosAsientos.CentrosDeCosto = contexto.Tables[2];
            ucbancosAsientos.LimpiarControl();

            ugTrans.DataSource = NuevaTablaTransferencias();
            DsCombos.Tables.Clear();
            DsAsiCalculo = new DataTable();
            dtp_fecreg.Value = DateTime.Today;
            txt_Asiento.Text = "";

            ucArchivo.Cia = _acceso.Empresa;
            ucArchivo.Suc = _acceso.Metodo.GetValueOrDefault();
            ucArchivo.Doc = Coddocumento;
        }

        /// <summary>Las filas de la grilla: un documento por pagar con su beneficiario, la cuenta destino y el pago.</summary>
        private static DataTable NuevaTablaTransferencias()
        {
            var tabla = new DataTable("Transferencias");
            tabla.Columns.Add("codBeneficiario", typeof(string));
            tabla.Columns.Add("beneficiario", typeof(string));
            tabla.Columns.Add("factura", typeof(string));
            tabla.Columns.Add("observacion", typeof(string));
            tabla.Columns.Add("cuentaA", typeof(string));
            tabla.Columns.Add("valor", typeof(double));
            tabla.Columns.Add("pago", typeof(double));
            tabla.Columns.Add("cuentaC", typeof(string));
            tabla.Columns.Add("ctaB", typeof(string));
            tabla.Columns.Add("codBanco", typeof(string));
            tabla.Columns.Add("tipoCta", typeof(string));
            tabla.Columns.Add("codigotxt", typeof(string));
            tabla.Columns.Add("cia", typeof(string));
            tabla.Columns.Add("suc", typeof(int));
            tabla.Columns.Add("doc", typeof(string));
            tabla.Columns.Add("cod", typeof(string));
            return tabla;
        }

        public override void metLimpiarFormaBase()
        {
            base.metLimpiarFormaBase();
            ucbancosAsientos.AccionVarUltima = "";
            ucbancosAsientos.LimpiarControl();
            Datos.LimpiarUltraGrid(ugTrans);
            DsCombos.Tables.Clear();
            DsAsiCalculo = new DataTable();
            dtp_fecreg.Value = DateTime.Today;
            txt_montoletra.Text = "";
            if (ucArchivo.Dt != null) ucArchivo.Dt.Rows.Clear();
            TXT.Enabled = false;
            EXCEL.Enabled = false;
            mensaje("");
        }

        /// <summary>Comprobante de la transferencia grabada o consultada: el movimiento con su asiento.</summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                string cuenta = Convert.ToString(ucbCtaDebe.Value);
                if (cuenta == "" || _codigoMovBanco == "")
                {
                    mensaje("Busque o grabe una transferencia para imprimirla");
                    return;
                }
                var comprobante = new InvokeChkAsi(
                    new object[] { _acceso.Empresa, _acceso.Metodo, cuenta, Coddocumento, _codigoMovBanco, _acceso.Nombresuc },
                    _traerFiltrado, "Comprobante de Transferencia", _acceso.Usuario);
                new ReportPrintTool(comprobante.GetComprobante()) { AutoShowParametersPanel = false }.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>El botón del tipo de movimiento busca los documentos por pagar de ese tipo (solo al crear).</summary>
        private void ucbTmov_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (AccionVar != AccionEnum.ADICIONAR) return;
            if (Convert.ToString(ucbTmov.Value) == "")
            {
                ucbTmov.Focus();
                mensaje("Seleccione el tipo de movimiento");
                return;
            }
            BusquedaOp();
        }

        /// <summary>El valor de la transferencia y su valor en letras siguen al total de los pagos.</summary>
        private void ugTrans_TotalPagoChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (e.SummaryValue.Key != "TotalPago") return;
            double total = e.SummaryValue.Value is DBNull ? 0 : Math.Round(Convert.ToDouble(e.SummaryValue.Value), 2);
            txt_monto.Value = total;
            txt_montoletra.Text = total > 0 ? _convert.Convertir(total.ToString(CultureInfo.InvariantCulture), true) : "";
        }

        /// <summary>Columnas de la búsqueda de documentos por pagar: se ven los del pago, no las claves.</summary>
        private void busqueda_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn columna in e.Layout.Bands[0].Columns)
                columna.Hidden = columna.Key.StartsWith("Mov_", StringComparison.OrdinalIgnoreCase);
            foreach (string monto in new[] { "Saldo", "Este pago" })
                if (e.Layout.Bands[0].Columns.Exists(monto))
                {
                    e.Layout.Bands[0].Columns[monto].Format = "#,##0.00";
                    e.Layout.Bands[0].Columns[monto].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }
        }

        /// <summary>Columnas de la búsqueda de transferencias grabadas.</summary>
        private void consulta_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var columnas = e.Layout.Bands[0].Columns;
            if (columnas.Exists("TIPO")) columnas["TIPO"].Hidden = true;
            if (columnas.Exists("FECHA")) columnas["FECHA"].Format = "dd/MM/yyyy";
            if (columnas.Exists("VALOR"))
            {
                columnas["VALOR"].Format = "#,##0.00";
                columnas["VALOR"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
        }

        /// <summary>
        /// La transferencia elegida en la búsqueda: la cabecera de la fila de la búsqueda y, por CargarDetalles,
        /// su estado, su asiento y los documentos que pagó, para consultarla.
        /// </summary>
        private void CargarConsulta(DataSet ds)
        {
            try
            {
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
                DataRow fila = ds.Tables[0].Rows[0];
                metLimpiarFormaBase();
                Inicializar();
                // The entry control is told first that it only shows a saved document, so choosing the
                // account below does not build a bank line.
                ucbancosAsientos.AccionVarUltima = AccionEnum.CONSULTAR.ToString().ToUpper();
                AccionVar = AccionEnum.CONSULTAR;
                string cuenta = Convert.ToString(fila["CUENTA"]);
                _codigoMovBanco = Convert.ToString(fila["CODIGO"]);
                ucbTmov.Value = fila["TIPO"];
                ucbCtaDebe.Value = cuenta;
                dtp_fecreg.Value = fila["FECHA"];
                txtDescAsiento.Text = Convert.ToString(fila["OBSERVACION"]);
                uteCodigo.Text = _codigoMovBanco;
                CargarDetalles(cuenta, _codigoMovBanco);
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion

        #region Tablas que se graban

        /// <summary>Empresa, sucursal y sucursal contable del documento.</summary>
        private DataTable DtSucursal
        {
            get
            {
                var tabla = new DataTable("Sucursal");
                tabla.Columns.Add("Empresa", typeof(string));
                tabla.Columns.Add("Sucursal", typeof(int));
                tabla.Columns.Add("SucursalContable", typeof(int));
                tabla.Rows.Add(_acceso.Empresa, _acceso.Metodo, _acceso.SucursalMatriz);
                return tabla;
            }
        }

        /// <summary>Cabecera del movimiento con los totales de su asiento (el número AUTOMATICO lo pone el servidor).</summary>
        private DataTable DtConAsi
        {
            get
            {
                var tabla = new DataTable("ConAsi");
                tabla.Columns.Add("Codigo", typeof(string));
                tabla.Columns.Add("Cuenta", typeof(string));
                tabla.Columns.Add("TipoMovimiento", typeof(string));
                tabla.Columns.Add("Fecha", typeof(DateTime));
                tabla.Columns.Add("Observacion", typeof(string));
                tabla.Columns.Add("Monto", typeof(double));
                tabla.Columns.Add("TOTDEBE", typeof(double));
                tabla.Columns.Add("TOTHABER", typeof(double));
                tabla.Columns.Add("Usuario", typeof(string));
                tabla.Columns.Add("Accion", typeof(string));
                object total = ugTrans.Rows.SummaryValues["TotalPago"].Value;
                tabla.Rows.Add(uteCodigo.Text.Trim(), Convert.ToString(ucbCtaDebe.Value), Convert.ToString(ucbTmov.Value),
                    Convert.ToDateTime(dtp_fecreg.Value), txtDescAsiento.Text,
                    total is DBNull ? 0d : Math.Round(Convert.ToDouble(total), 2),
                    Math.Round(ucbancosAsientos.AsientoTotalDebe, 2), Math.Round(ucbancosAsientos.AsientoTotalHaber, 2),
                    _acceso.Usuario, AccionVar.ToString().ToUpper());
                return tabla;
            }
        }

        /// <summary>
        /// Los documentos que paga la transferencia (BCO_MOV_CXP), uno por fila de la grilla, con la cuenta destino
        /// de su beneficiario; TRANS_BCO 1 si esa cuenta es del mismo banco que la cuenta que paga, 2 si no.
        /// </summary>
        private DataTable DtBcoCxp
        {
            get
            {
                var tabla = new DataTable("BCO_MOV_CXP");
                tabla.Columns.Add("CIA", typeof(string));
                tabla.Columns.Add("SUC", typeof(int));
                tabla.Columns.Add("DOC", typeof(string));
                tabla.Columns.Add("COD", typeof(string));
                tabla.Columns.Add("BENEF", typeof(string));
                tabla.Columns.Add("PAGO", typeof(double));
                tabla.Columns.Add("TRANS_BCO", typeof(int));
                tabla.Columns.Add("CTA_BENEF", typeof(string));
                tabla.Columns.Add("BANCO", typeof(string));
                tabla.Columns.Add("TIPOCTA", typeof(string));
                tabla.Columns.Add("CUENTA", typeof(string));
                tabla.Columns.Add("FACTURA", typeof(string));
                tabla.Columns.Add("OBSERVACION", typeof(string));
                tabla.Columns.Add("SALDO", typeof(double));
                tabla.Columns.Add("CTACONTABLE", typeof(string));
                string bancoPagador = ucbCtaDebe.SelectedRow == null ? "" : Convert.ToString(ucbCtaDebe.SelectedRow.Cells["COD_BANCO"].Value).Trim();
                foreach (DataRow fila in FilasDeLaGrilla())
                {
                    string banco = Convert.ToString(fila["codBanco"]).Trim();
                    tabla.Rows.Add(fila["cia"], fila["suc"], fila["doc"], fila["cod"], fila["codBeneficiario"],
                        fila["pago"] is DBNull ? 0d : Math.Round(Convert.ToDouble(fila["pago"]), 2),
                        banco != "" && banco == bancoPagador ? 1 : 2,
                        fila["ctaB"], banco, fila["tipoCta"], fila["cuentaA"], fila["factura"], fila["observacion"],
                        fila["valor"], fila["cuentaC"]);
                }
                return tabla;
            }
        }

        /// <summary>La anulación de la transferencia mostrada (la de un pago bancario): lo pagado vuelve a los documentos y el valor a la cuenta.</summary>
        private DataTable Anulacion()
        {
            var tabla = new DataTable("BCO_MOV_ANULACIONPAGOS");
            tabla.Columns.Add("CIA", typeof(string));
            tabla.Columns.Add("SUC", typeof(int));
            tabla.Columns.Add("SUCCONTABLE", typeof(int));
            tabla.Columns.Add("DOCBCO", typeof(string));
            tabla.Columns.Add("DOCBCOCOD", typeof(string));
            tabla.Columns.Add("DOCBCOCTA", typeof(string));
            tabla.Rows.Add(_acceso.Empresa, _acceso.Metodo, _acceso.SucursalMatriz, Coddocumento, uteCodigo.Text.Trim(),
                Convert.ToString(ucbCtaDebe.Value));
            return tabla;
        }

        private IEnumerable<DataRow> FilasDeLaGrilla()
        {
            var tabla = ugTrans.DataSource as DataTable;
            if (tabla == null) return Enumerable.Empty<DataRow>();
            return tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted).ToList();
        }

        #endregion

        #region Archivos para el banco

        /// <summary>
        /// Archivo del banco de código 3: una línea por pago, campos separados por tabulador: PA, cuenta que paga,
        /// secuencia, factura, identificación del beneficiario, USD, valor en centavos (13 dígitos), CTA, código del
        /// banco destino, tipo de cuenta (AHO/CTE), cuenta destino, tipo de identificación (C/R/P), identificación,
        /// nombre y observación.
        /// </summary>
        private void Generatxt()
        {
            var lineas = new List<string>();
            int secuencia = 0;
            foreach (PagoDelArchivo pago in PagosDelArchivo())
                lineas.Add(string.Join("\t", "PA", pago.CuentaOrigen, (++secuencia).ToString(CultureInfo.InvariantCulture), pago.Factura,
                    pago.Identificacion, "USD", pago.Centavos.ToString("D13", CultureInfo.InvariantCulture), "CTA", pago.Banco,
                    pago.TipoCuenta == "A" ? "AHO" : "CTE", pago.Cuenta, pago.TipoIdentificacion, pago.Identificacion,
                    pago.Nombre, pago.Observacion));
            GuardarArchivo(lineas, "PAGOS_{0}.txt");
        }

        /// <summary>
        /// Archivo del banco de código 4, de ancho fijo: una línea de control (C, cuenta que paga en 10, fecha
        /// yyyyMMdd, cantidad de pagos en 6, total en centavos en 15) y una por pago (D, tipo de cuenta A/C, cuenta
        /// destino en 18, valor en centavos en 15, código del banco en 4, tipo de identificación, identificación
        /// en 13, nombre en 40 y observación en 30).
        /// </summary>
        private void GeneratxtGye()
        {
            List<PagoDelArchivo> pagos = PagosDelArchivo();
            if (pagos.Count == 0) return;
            var lineas = new List<string>
            {
                "C" + Fijo(pagos[0].CuentaOrigen, 10, '0', true) + Convert.ToDateTime(dtp_fecreg.Value).ToString("yyyyMMdd")
                + pagos.Count.ToString("D6", CultureInfo.InvariantCulture)
                + pagos.Sum(p => p.Centavos).ToString("D15", CultureInfo.InvariantCulture)
            };
            foreach (PagoDelArchivo pago in pagos)
                lineas.Add("D" + pago.TipoCuenta + Fijo(pago.Cuenta, 18, '0', true)
                           + pago.Centavos.ToString("D15", CultureInfo.InvariantCulture) + Fijo(pago.Banco, 4, '0', true)
                           + pago.TipoIdentificacion + Fijo(pago.Identificacion, 13, ' ', false) + Fijo(pago.Nombre, 40, ' ', false)
                           + Fijo(pago.Observacion, 30, ' ', false));
            GuardarArchivo(lineas, "PAGOS_GYE_{0}.txt");
        }

        /// <summary>Un pago de la grilla como lo piden los archivos del banco.</summary>
        private sealed class PagoDelArchivo
        {
            internal string CuentaOrigen, Factura, Identificacion, TipoIdentificacion, Banco, TipoCuenta, Cuenta, Nombre, Observacion;
            internal long Centavos;
        }

        /// <summary>
        /// Las filas con pago; la que no tiene el código de su banco para el archivo (codigotxt) toma el código
        /// asignado a ese banco en la apertura de bancos. La identificación sale de la entidad.
        /// </summary>
        private List<PagoDelArchivo> PagosDelArchivo()
        {
            ugTrans.UpdateData();
            var codigos = _traerFiltrado("BCO_BANC_T", _acceso.Empresa, _acceso.Metodo, "", "OTROS").Tables[0].Rows.Cast<DataRow>()
                .ToDictionary(b => Convert.ToString(b["CODIGO"]).Trim(), b => Convert.ToString(b["COD. ASIG. BANCO"]).Trim());
            var identificaciones = _context.SOL_SEGURO_ENTIDAD.ToDictionary(e => e.codigo.ToString(CultureInfo.InvariantCulture), e => e.num_Id ?? "");
            var pagos = new List<PagoDelArchivo>();
            foreach (DataRow fila in FilasDeLaGrilla())
            {
                double valor = fila["pago"] is DBNull ? 0 : Convert.ToDouble(fila["pago"]);
                if (Math.Round(valor, 2) <= 0) continue;
                string banco = Convert.ToString(fila["codBanco"]).Trim();
                if (Convert.ToString(fila["codigotxt"]).Trim() == "" && codigos.ContainsKey(banco)) fila["codigotxt"] = codigos[banco];
                string identificacion;
                identificaciones.TryGetValue(Convert.ToString(fila["codBeneficiario"]).Trim(), out identificacion);
                identificacion = (identificacion ?? "").Trim();
                pagos.Add(new PagoDelArchivo
                {
                    CuentaOrigen = Convert.ToString(ucbCtaDebe.Value).Trim(),
                    Factura = TextoPlano(fila["factura"]),
                    Identificacion = identificacion,
                    TipoIdentificacion = identificacion.Length == 13 ? "R" : identificacion.Length == 10 ? "C" : "P",
                    Banco = Convert.ToString(fila["codigotxt"]).Trim(),
                    TipoCuenta = Convert.ToString(fila["tipoCta"]).Trim() == "001" ? "A" : "C",
                    Cuenta = Convert.ToString(fila["ctaB"]).Trim(),
                    Nombre = TextoPlano(fila["beneficiario"]),
                    Observacion = TextoPlano(fila["observacion"]),
                    Centavos = (long)Math.Round(valor * 100, MidpointRounding.AwayFromZero)
                });
            }
            return pagos;
        }

        /// <summary>Mayúsculas sin tildes ni eñes, sin tabuladores ni saltos (los archivos del banco son ASCII).</summary>
        private static string TextoPlano(object valor)
        {
            string texto = Convert.ToString(valor).Trim().ToUpperInvariant().Replace('Ñ', 'N').Normalize(NormalizationForm.FormD);
            var plano = new StringBuilder();
            foreach (char c in texto)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) plano.Append(c < 32 ? ' ' : c);
            return plano.ToString();
        }

        /// <summary>El texto en un campo de ancho fijo: recortado, y rellenado a la izquierda o a la derecha.</summary>
        private static string Fijo(string texto, int ancho, char relleno, bool alaIzquierda)
        {
            texto = texto ?? "";
            if (texto.Length > ancho) texto = alaIzquierda ? texto.Substring(texto.Length - ancho) : texto.Substring(0, ancho);
            return alaIzquierda ? texto.PadLeft(ancho, relleno) : texto.PadRight(ancho, relleno);
        }

        /// <summary>Pregunta dónde guardar el archivo (propone el nombre con el número de la transferencia) y lo escribe.</summary>
        private void GuardarArchivo(List<string> lineas, string nombre)
        {
            if (lineas.Count == 0)
            {
                MessageBox.Show("No hay pagos para el archivo del banco", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dialogo = new SaveFileDialog
            {
                Title = "Archivo para el banco",
                Filter = "Archivo de texto (*.txt)|*.txt",
                DefaultExt = "txt",
                AddExtension = true,
                FileName = string.Format(nombre, uteCodigo.Text.Trim())
            })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                File.WriteAllLines(dialogo.FileName, lineas, Encoding.ASCII);
                MessageBox.Show("Archivo generado: " + dialogo.FileName, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
