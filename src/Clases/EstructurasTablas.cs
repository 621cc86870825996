/*
 * Defines the empty column layouts of the DataTables used for factoring requests and their
 * references, operations with their cheques, documents, installments, invoices and parameters,
 * cash receipts, configuration catalogues and accounting entries. Each public static property
 * builds a brand-new DataTable on every read, names it, adds typed columns in a fixed order and
 * returns it with no rows, keys or constraints. Nothing is cached or shared between calls, so each
 * caller owns the table it gets and may add rows freely. No property depends on another, so they
 * can be read in any order. Several properties give their tables the same name, which matters only
 * when two of them are placed in one DataSet.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MdlCajaBanco.Clases
{
    /// <summary>
    /// Holds only static properties and no instance state, so an instance offers nothing the static
    /// members do not. Every column added here keeps DataColumn defaults: nulls allowed, no
    /// AutoIncrement and DBNull as the value of any column a new row has not set. Reading such a
    /// column with a direct cast, for example (bool)row["PoseeSeguro"], throws until a value is
    /// stored.
    /// </summary>
    public class EstructurasTablas
    {
        #region Listado
        #region Solicitud
        /// <summary>
        /// Returns a fresh, row-less table named SOL_FACTORING_SOLICITUD. Its columns cover the
        /// applicant's identity and personal data, employment, the requested amount and term,
        /// guarantee data, company data and user and host tracking. Because the getter runs in full
        /// on each read, two reads give two separate tables, and rows added to one never appear in
        /// the other. Keep the returned reference while filling it.
        /// </summary>
        public static DataTable EntidadSolicitud
        {
            get
            {
                // Table Solicitud
                var Solicitud = new DataTable("SOL_FACTORING_SOLICITUD");
                // Solicitud and Codigo are both Int32, and the table declares no primary key.
                // Nothing here stops two rows with the same values, so any uniqueness must be
                // checked by the caller.
                Solicitud.Columns.Add("Solicitud", typeof(System.Int32));
                Solicitud.Columns.Add("Codigo", typeof(System.Int32));
                // FechaIngreso, FechaNacimiento, FechaFactoring and FechaInicioActividad are
                // DateTime columns, so text that does not convert to a date is rejected when
                // assigned. The operation tables further down keep their dates as plain text
                // instead.
                Solicitud.Columns.Add("FechaIngreso", typeof(System.DateTime));
                Solicitud.Columns.Add("TipoId", typeof(System.String));
                Solicitud.Columns.Add("NumeroId", typeof(System.String));
                Solicitud.Columns.Add("Estado", typeof(System.String));
                Solicitud.Columns.Add("ApellidoPaterno", typeof(System.String));
                Solicitud.Columns.Add("ApellidoMaterno", typeof(System.String));
                Solicitud.Columns.Add("Nombres", typeof(System.String));
                Solicitud.Columns.Add("FechaNacimiento", typeof(System.DateTime));
                Solicitud.Columns.Add("Genero", typeof(System.String));
                Solicitud.Columns.Add("Nacionalidad", typeof(System.String));
                Solicitud.Columns.Add("Profesion", typeof(System.String));
                Solicitud.Columns.Add("EstadoCivil", typeof(System.String));
                // NumeroDependientes is Int16, like Antiguedad below, with a range of -32768 to
                // 32767. Assigning a value such as 40000 fails the column's type conversion and
                // raises an error instead of being truncated.
                Solicitud.Columns.Add("NumeroDependientes", typeof(System.Int16));
                Solicitud.Columns.Add("Empleo", typeof(System.String));
                Solicitud.Columns.Add("Cargo", typeof(System.String));
                Solicitud.Columns.Add("SectorPublicoPrivado", typeof(System.String));
                Solicitud.Columns.Add("SectorCobro", typeof(System.Int32));
                Solicitud.Columns.Add("GrupoEconomico", typeof(System.String));
                Solicitud.Columns.Add("Antiguedad", typeof(System.Int16));
                Solicitud.Columns.Add("CiudadFactoring", typeof(System.String));
                Solicitud.Columns.Add("FechaFactoring", typeof(System.DateTime));
                // PoseeSeguro is Boolean. A new row holds DBNull here, which is neither true nor
                // false.
                Solicitud.Columns.Add("PoseeSeguro", typeof(System.Boolean));
                // MontoSolicitado and MontoGarantia are double, so amounts are binary floating
                // point: 0.1 + 0.2 is held as 0.30000000000000004. This matters whenever totals
                // are compared for exact equality.
                Solicitud.Columns.Add("MontoSolicitado", typeof(System.Double));
                Solicitud.Columns.Add("PlazoDias", typeof(System.Int32));
                Solicitud.Columns.Add("FormaPago", typeof(System.String));
                Solicitud.Columns.Add("FuenteRepago", typeof(System.String));
                Solicitud.Columns.Add("TipoGarantia", typeof(System.String));
                Solicitud.Columns.Add("MontoGarantia", typeof(System.Double));
                Solicitud.Columns.Add("RazonSocial", typeof(System.String));
                Solicitud.Columns.Add("NombreComercial", typeof(System.String));
                Solicitud.Columns.Add("RepresentLegal", typeof(System.String));
                Solicitud.Columns.Add("ActividadEconomica", typeof(System.String));
                Solicitud.Columns.Add("Contacto", typeof(System.String));
                Solicitud.Columns.Add("FechaInicioActividad", typeof(System.DateTime));
                // TipoEntidad is Int32 here, while TipoEntidadesEntidad has a column of the same
                // name typed String. Copying between the two by column name needs a conversion,
                // and that conversion fails on non-numeric text.
                Solicitud.Columns.Add("TipoEntidad", typeof(System.Int32));
                Solicitud.Columns.Add("SolPersona", typeof(System.String));
                Solicitud.Columns.Add("Accion", typeof(System.String));
                Solicitud.Columns.Add("Detalle", typeof(System.String));
                // Usuario and Host appear with the same String type in Operaciones,
                // ParametrosFactoringCliente, both approval tables and InstrumentarOperacion, so
                // they can be filled the same way in each.
                Solicitud.Columns.Add("Usuario", typeof(System.String));
                Solicitud.Columns.Add("Host", typeof(System.String));

                // TrackingInfo
                Solicitud.Columns.Add("Empresa", typeof(System.String));
                // Sucursal is Int32 here and in most tables, but String in InstrumentarOperacion
                // and MontosAprobacion. A value copied across is converted to match the target
                // column's type.
                Solicitud.Columns.Add("Sucursal", typeof(System.Int32));
                Solicitud.Columns.Add("Imagen", typeof(System.String));
                Solicitud.Columns.Add("DestinoContable", typeof(System.String));
                Solicitud.Columns.Add("DestinoFinanciero", typeof(System.String));

                return Solicitud;
            }
        }
        #endregion
        #region Operaciones
        /// <summary>
        /// Builds the operation header layout named SOL_SP_FACTORING_OPERACIONES: Codigo and
        /// Operacion, Empresa and Sucursal, and the DateTime columns FechaR and FechaV. It
        /// continues with Int32 Cedente and Vendedor, text FPago, Int32 DMTiempo, a double
        /// CupoDisponible, tracking text, and two Boolean flags at the end.
        /// </summary>
        public static DataTable Operaciones
        {
            get
            {
                // Table Operaciones
                var Operaciones = new DataTable("SOL_SP_FACTORING_OPERACIONES");
                // The cheque, document, installment, parameter and invoice layouts below also
                // carry an Int32 Operacion column, so their rows can be matched to a row here by
                // that value. No DataRelation or constraint enforces the link.
                Operaciones.Columns.Add("Codigo", typeof(System.Int32));
                Operaciones.Columns.Add("Operacion", typeof(System.Int32));
                Operaciones.Columns.Add("Empresa", typeof(System.String));
                Operaciones.Columns.Add("Sucursal", typeof(System.Int32));
                Operaciones.Columns.Add("FechaR", typeof(System.DateTime));
                Operaciones.Columns.Add("FechaV", typeof(System.DateTime));
                Operaciones.Columns.Add("Cedente", typeof(System.Int32));
                Operaciones.Columns.Add("Vendedor", typeof(System.Int32));
                Operaciones.Columns.Add("FPago", typeof(System.String));
                Operaciones.Columns.Add("DMTiempo", typeof(System.Int32));
                // CupoDisponible uses the C# alias double, which produces exactly the same column
                // type as System.Double elsewhere in this class.
                Operaciones.Columns.Add("CupoDisponible", typeof(double));
                Operaciones.Columns.Add("Detalle", typeof(System.String));
                Operaciones.Columns.Add("Usuario", typeof(System.String));
                Operaciones.Columns.Add("Host", typeof(System.String));
                Operaciones.Columns.Add("Estado", typeof(System.String));
                Operaciones.Columns.Add("Accion", typeof(System.String));
                // CambioParam and Excepcion are Boolean with no default value. A row that never
                // sets them holds DBNull rather than false, so a filter such as "Excepcion =
                // false" does not match those rows.
                Operaciones.Columns.Add("CambioParam", typeof(bool));
                Operaciones.Columns.Add("Excepcion", typeof(bool));
                return Operaciones;
            }
        }
        #endregion
        #region OperacionesCheque
        /// <summary>
        /// Builds the cheque layout for an operation. Its table name, Cheques, is also used by
        /// BCO_Cheques. A DataSet rejects a second table with the same name and namespace, so
        /// tables from the two properties need separate DataSets or a rename after creation.
        /// </summary>
        public static DataTable OperacionesCheque
        {
            get
            {
                // Table Cheques
                var Cheques = new DataTable("Cheques");
                Cheques.Columns.Add("Operacion", typeof(System.Int32));
                Cheques.Columns.Add("Banco", typeof(System.Int32));
                Cheques.Columns.Add("NCuenta", typeof(System.String));
                Cheques.Columns.Add("NCheque", typeof(System.String));
                // FCheque is a String, not a DateTime, so the column accepts any text. Sorting by
                // it orders characters, not calendar dates: day-first text sorts by day before
                // month.
                Cheques.Columns.Add("FCheque", typeof(System.String));
                Cheques.Columns.Add("Valor", typeof(double));

                return Cheques;
            }
        }
        #endregion
        #region OperacionesDocumentos
        /// <summary>
        /// Builds the layout named Documentos, which pairs TDocumento and NDocumento with a text
        /// Fecha, an Observacion and a double Valor. The property named Documentos further down
        /// builds a different layout under the table name SOL_FACT_DOCUMENTOS, so property names
        /// and table names do not line up across the two.
        /// </summary>
        public static DataTable OperacionesDocumento
        {
            get
            {
                // Table Documentos
                var Documentos = new DataTable("Documentos");
                Documentos.Columns.Add("Operacion", typeof(System.Int32));
                Documentos.Columns.Add("Observacion", typeof(System.String));
                Documentos.Columns.Add("TDocumento", typeof(System.String));
                Documentos.Columns.Add("NDocumento", typeof(System.String));
                // Fecha is text, as in the cheque layout, so any date validation has to be done by
                // the code that writes it.
                Documentos.Columns.Add("Fecha", typeof(System.String));
                Documentos.Columns.Add("Valor", typeof(double));

                return Documentos;
            }
        }
        #endregion
        #region OperacionesCuotas
        /// <summary>
        /// Builds the installment layout named Cuotas, which holds Interes, Cuota and Total as
        /// doubles. No expression column computes Total from the other two, so Total holds whatever
        /// the caller writes.
        /// </summary>
        public static DataTable OperacionesCuotas
        {
            get
            {
                // Table Cuotas
                var Cuotas = new DataTable("Cuotas");
                Cuotas.Columns.Add("Operacion", typeof(System.Int32));
                // Numero is Int32 and sorts numerically. Secuencia is text and sorts character by
                // character, so "10" comes before "9" when a view is sorted on Secuencia.
                Cuotas.Columns.Add("Numero", typeof(System.Int32));
                Cuotas.Columns.Add("Secuencia", typeof(System.String));
                Cuotas.Columns.Add("Fecha", typeof(System.String));
                Cuotas.Columns.Add("Observacion", typeof(System.String));
                Cuotas.Columns.Add("Interes", typeof(double));
                Cuotas.Columns.Add("Cuota", typeof(double));
                Cuotas.Columns.Add("Total", typeof(double));

                return Cuotas;
            }
        }
        #endregion
        #region OperacionesParametros
        /// <summary>
        /// Builds the per-operation parameter layout named Parametros: five percentage columns
        /// declared as float (System.Single) followed by twelve Boolean switches. The percentage
        /// and switch columns share names and types with ParametrosFactoringCliente, so values can
        /// be copied between the two by column name.
        /// </summary>
        public static DataTable OperacionesParametros
        {
            get
            {
                // Table Parametros
                var Parametros = new DataTable("Parametros");
                Parametros.Columns.Add("Codigo", typeof(Int32));
                Parametros.Columns.Add("Operacion", typeof(Int32));
                // A float keeps about seven significant digits. A percentage written as 2.35 is
                // stored as the nearest Single, 2.3499999046..., so an exact comparison of the
                // stored value against the double 2.35 is false.
                Parametros.Columns.Add("PorcentajeAnticipo", typeof(float));
                Parametros.Columns.Add("PorcentajeResguardo", typeof(float));
                Parametros.Columns.Add("PorcentajeGao", typeof(float));
                Parametros.Columns.Add("PorcentajeComision", typeof(float));
                Parametros.Columns.Add("PorcentajeMora", typeof(float));
                // Commission and GAO each have separate Inicio and Final columns. Nothing in the
                // table stops both being true or both being false, so any either-or rule has to be
                // checked by the code that fills them.
                Parametros.Columns.Add("ComisionInicio", typeof(bool));
                Parametros.Columns.Add("ComisionFinal", typeof(bool));
                Parametros.Columns.Add("DescontarComision", typeof(bool));
                Parametros.Columns.Add("ComisionCheque", typeof(bool));
                Parametros.Columns.Add("GAOInicio", typeof(bool));
                Parametros.Columns.Add("GAOFinal", typeof(bool));
                Parametros.Columns.Add("DescontarGao", typeof(bool));
                Parametros.Columns.Add("GAOCheque", typeof(bool));

                // These four Cedente and Deudor flags also close the switch block of
                // ParametrosFactoringCliente, with the same names, order and Boolean type.
                Parametros.Columns.Add("CuentaCedente", typeof(bool));
                Parametros.Columns.Add("CuentaDeudor", typeof(bool));
                Parametros.Columns.Add("ContabilidadCedente", typeof(bool));
                Parametros.Columns.Add("ContabilidadDeudor", typeof(bool));

                return Parametros;
            }
        }
        #endregion
        #region OperacionesFacturas
        /// <summary>
        /// Builds the invoice layout named Facturas; the local variable is called Documentos, but
        /// the table it returns is Facturas. It holds identifiers, three text dates, an Int32 Dias
        /// and twelve float amounts from ValorNeto to NetoComision.
        /// </summary>
        public static DataTable OperacionesFacturas
        {
            get
            {
                // Table Facturas
                var Documentos = new DataTable("Facturas");
                Documentos.Columns.Add("Operacion", typeof(Int32));
                Documentos.Columns.Add("TDoc", typeof(string));
                Documentos.Columns.Add("NFactura", typeof(string));
                Documentos.Columns.Add("Entidad", typeof(Int32));
                Documentos.Columns.Add("FechaFac", typeof(string));
                Documentos.Columns.Add("FechaVal", typeof(string));
                Documentos.Columns.Add("FechaVen", typeof(string));
                // Dias is Int32, while FechaFac, FechaVal and FechaVen are text. The table does
                // not derive Dias from those dates, so the day count and the dates agree only if
                // the writer keeps them in step.
                Documentos.Columns.Add("Dias", typeof(Int32));
                // The amounts are float. Above 2^24 = 16,777,216, not every whole number fits
                // exactly, and a total of 1,234,567.89 is held as 1,234,567.875. Sums over these
                // columns can therefore differ by cents from the same sums done in double.
                Documentos.Columns.Add("ValorNeto", typeof(float));
                Documentos.Columns.Add("Descuento", typeof(float));
                Documentos.Columns.Add("SubTotal", typeof(float));
                Documentos.Columns.Add("Iva", typeof(float));
                Documentos.Columns.Add("Total", typeof(float));
                Documentos.Columns.Add("Retenciones", typeof(float));
                Documentos.Columns.Add("Neto", typeof(float));
                Documentos.Columns.Add("Anticipo", typeof(float));
                Documentos.Columns.Add("Reserva", typeof(float));
                Documentos.Columns.Add("GAO", typeof(float));
                Documentos.Columns.Add("Intereses", typeof(float));
                Documentos.Columns.Add("NetoComision", typeof(float));
                return Documentos;
            }
        }
        #endregion
        #region BCO_ComprobantesOP
        /// <summary>
        /// Builds the cash-receipt layout named SP_FACTORING_CAJA. Cedente and CodigoOperacion are
        /// Int32 and FComprobante is text. Seven double columns follow: Efectivo, Cheque,
        /// TarjetaCredito, Transferencias, Comprobantes, Sobrante and AplicaCredito.
        /// </summary>
        public static DataTable BCO_ComprobantesOP
        {
            get
            {
                // Table factoring_caja
                var factoring_caja = new DataTable("SP_FACTORING_CAJA");
                factoring_caja.Columns.Add("Cedente", typeof(System.Int32));
                factoring_caja.Columns.Add("CodigoOperacion", typeof(System.Int32));
                factoring_caja.Columns.Add("FComprobante", typeof(System.String));
                factoring_caja.Columns.Add("Empresa", typeof(System.String));
                // SucursalDocumento and Sucursal are independent Int32 columns; nothing here ties
                // one value to the other.
                factoring_caja.Columns.Add("SucursalDocumento", typeof(System.Int32));
                factoring_caja.Columns.Add("Sucursal", typeof(System.Int32));
                factoring_caja.Columns.Add("Observacion", typeof(System.String));
                // Procesado, Contabilizado and Reversado are String, not Boolean. They accept
                // whatever text the caller chooses, and testing them needs a string comparison.
                factoring_caja.Columns.Add("Procesado", typeof(System.String));
                factoring_caja.Columns.Add("Contabilizado", typeof(System.String));
                factoring_caja.Columns.Add("Reversado", typeof(System.String));
                // The detail layouts BCO_Cheques, BCO_Tarjetas, BCO_Transferencias and
                // BCO_Comprobantes each have a double Valor, but no expression column ties these
                // header amounts to detail sums. A caller computing one with
                // DataTable.Compute("Sum(Valor)", "") gets DBNull, not 0, on a detail table with
                // no rows.
                factoring_caja.Columns.Add("Efectivo", typeof(double));
                factoring_caja.Columns.Add("Cheque", typeof(double));
                factoring_caja.Columns.Add("TarjetaCredito", typeof(double));
                factoring_caja.Columns.Add("Transferencias", typeof(double));
                factoring_caja.Columns.Add("Comprobantes", typeof(double));
                factoring_caja.Columns.Add("Sobrante", typeof(double));
                factoring_caja.Columns.Add("AplicaCredito", typeof(double));
                factoring_caja.Columns.Add("Detalle", typeof(System.String));
                return factoring_caja;
            }
        }
        #endregion
        #region BCO_cheques_operacion 

        /// <summary>
        /// Builds a minimal layout named Cheques_operacion with three String columns. Its
        /// lower-case names with underscores differ from the NCuenta and NCheque used by the other
        /// cheque layouts, so copying between them needs an explicit name mapping.
        /// </summary>
        public static DataTable BCO_cheques_operacion
        {
            get
            {
                // Table Cheques_operacion
                var Cheques_operacion = new DataTable("Cheques_operacion");
                Cheques_operacion.Columns.Add("numero_cta", typeof(System.String));
                Cheques_operacion.Columns.Add("numero_cheque", typeof(System.String));
                Cheques_operacion.Columns.Add("Estado", typeof(System.String));
                return Cheques_operacion;
            }
        }

        #endregion
        #region BCO_Cheques
        /// <summary>
        /// Builds the cheque detail for cash receipts. It matches OperacionesCheque without the
        /// Operacion column and has FEmision where that layout has FCheque. It reuses the table
        /// name Cheques, so it cannot share a DataSet with a table from OperacionesCheque.
        /// </summary>
        public static DataTable BCO_Cheques
        {
            get
            {
                // Table Cheques
                var Cheques = new DataTable("Cheques");
                // Banco is an Int32 code, while NCuenta and NCheque are text, which keeps leading
                // zeros. An account written 0012 would become 12 in a numeric column.
                Cheques.Columns.Add("Banco", typeof(System.Int32));
                Cheques.Columns.Add("NCuenta", typeof(System.String));
                Cheques.Columns.Add("NCheque", typeof(System.String));
                Cheques.Columns.Add("FEmision", typeof(System.String));
                Cheques.Columns.Add("Valor", typeof(System.Double));
                return Cheques;
            }

        }
        #endregion
        #region BCO_Tarjetas
        /// <summary>
        /// Builds the card-payment layout named Tarjetas. Indice is a plain Int32 because
        /// AutoIncrement is not set, so the caller supplies each row's value and duplicates are
        /// accepted.
        /// </summary>
        public static DataTable BCO_Tarjetas
        {
            get
            {
                // Table Tarjetas
                var Tarjetas = new DataTable("Tarjetas");
                Tarjetas.Columns.Add("Indice", typeof(System.Int32));
                Tarjetas.Columns.Add("Tarjetabiente", typeof(System.String));
                Tarjetas.Columns.Add("TipoTarjeta", typeof(System.Int32));
                // FExpiracion and NTarjeta are text. Storing NTarjeta as text keeps every digit of
                // a card number, which would not fit in Int32, whose maximum is 2,147,483,647.
                Tarjetas.Columns.Add("FExpiracion", typeof(System.String));
                Tarjetas.Columns.Add("NTarjeta", typeof(System.String));
                Tarjetas.Columns.Add("NAutorizacion", typeof(System.String));
                Tarjetas.Columns.Add("Valor", typeof(System.Double));
                // Pagado is Boolean and holds DBNull, not false, in a row that has not set it.
                Tarjetas.Columns.Add("Pagado", typeof(System.Boolean));

                return Tarjetas;
            }

        }
        #endregion
        #region BCO_Comprobantes
        /// <summary>
        /// Builds the voucher detail layout named Comprobantes: Int32 Indice and Otros, a double
        /// Valor and a text Descripcion. Its Valor is the same type as the Comprobantes column of
        /// BCO_ComprobantesOP.
        /// </summary>
        public static DataTable BCO_Comprobantes
        {
            get
            {
                // Table BCO_COMPROBANTE
                var BCO_COMPROBANTE = new DataTable("Comprobantes");
                BCO_COMPROBANTE.Columns.Add("Indice", typeof(System.Int32));
                BCO_COMPROBANTE.Columns.Add("Otros", typeof(System.Int32));
                BCO_COMPROBANTE.Columns.Add("Valor", typeof(System.Double));
                BCO_COMPROBANTE.Columns.Add("Descripcion", typeof(System.String));
                return BCO_COMPROBANTE;
            }

        }
        #endregion
        #region BCO_Transferencias

        /// <summary>
        /// Builds the transfer detail layout named Transferencias. Cuenta is an Int32 code here,
        /// whereas the cheque layouts keep account numbers as text, and Tipo, Numero and Fecha are
        /// text.
        /// </summary>
        public static DataTable BCO_Transferencias
        {
            get
            {
                DataTable Transferencias = new DataTable("Transferencias");
                Transferencias.Columns.Add("Indice", typeof(System.Int32));
                Transferencias.Columns.Add("Cuenta", typeof(System.Int32));
                Transferencias.Columns.Add("Valor", typeof(System.Double));
                Transferencias.Columns.Add("Tipo", typeof(System.String));
                Transferencias.Columns.Add("Numero", typeof(System.String));
                Transferencias.Columns.Add("Fecha", typeof(System.String));
                return Transferencias;
            }
        }
        #endregion
        #region TipoEntidadesEntidad
        /// <summary>
        /// Builds the layout named TipoEntidades, which links text Entidad and Empresa values to a
        /// text TipoEntidad and CuentaContable. Every column named Accion or accion in this class
        /// is String, so the same marker values can be written into any of them.
        /// </summary>
        public static DataTable TipoEntidadesEntidad
        {
            get
            {
                DataTable TipoEntidades = new DataTable("TipoEntidades");

                TipoEntidades.Columns.Add("Codigo", typeof(System.Int32));
                TipoEntidades.Columns.Add("Entidad", typeof(System.String));
                TipoEntidades.Columns.Add("Empresa", typeof(System.String));
                TipoEntidades.Columns.Add("TipoEntidad", typeof(System.String));
                TipoEntidades.Columns.Add("CuentaContable", typeof(System.String));
                TipoEntidades.Columns.Add("Accion", typeof(System.String));
                // Nuevo is text, not Boolean, here and in Direcciones, CorreosEntidad, Propiedades
                // and VehiculosMaquinarias.
                TipoEntidades.Columns.Add("Nuevo", typeof(System.String));

                return TipoEntidades;
            }
        }
        #endregion

        #region DocumentosSolicitud
        /// <summary>
        /// Builds the checklist layout named SolicitudDocumentos: Int32 Secuencia and Codigo, a
        /// Boolean Entregado and a text Accion. An unset Entregado reads as DBNull, not false.
        /// </summary>
        public static DataTable DocumentosSolicitud
        {
            get
            {
                // Table Documentos Solicitud
                var Documentos = new DataTable("SolicitudDocumentos");
                Documentos.Columns.Add("Secuencia", typeof(System.Int32));
                Documentos.Columns.Add("Codigo", typeof(System.Int32));
                Documentos.Columns.Add("Entregado", typeof(System.Boolean));
                Documentos.Columns.Add("Accion", typeof(System.String));
                return Documentos;
            }

        }

        #endregion
        #region Direcciones
        /// <summary>
        /// Builds the address layout named SolicitudDirecciones. Every column except codigoEntidad
        /// is a string, including telefono, extension and celular, so phone values keep leading
        /// zeros and any '+' sign. The trailing codigo is text, while codigoEntidad is Int32.
        /// </summary>
        public static DataTable Direcciones
        {
            get
            {
                // Table Direcciones
                var Direcciones = new DataTable("SolicitudDirecciones");
                Direcciones.Columns.Add("codigoEntidad", typeof(int));
                Direcciones.Columns.Add("tipo", typeof(string));
                Direcciones.Columns.Add("provincia", typeof(string));
                Direcciones.Columns.Add("ciudad", typeof(string));
                Direcciones.Columns.Add("parroquia", typeof(string));

                // numero is a String, so values that mix letters and digits are accepted as
                // written.
                Direcciones.Columns.Add("cPrincipal", typeof(string));
                Direcciones.Columns.Add("numero", typeof(string));
                Direcciones.Columns.Add("cAlterna", typeof(string));
                Direcciones.Columns.Add("telefono", typeof(string));
                Direcciones.Columns.Add("extension", typeof(string));
                Direcciones.Columns.Add("celular", typeof(string));

                Direcciones.Columns.Add("accion", typeof(string));
                Direcciones.Columns.Add("Nuevo", typeof(string));
                Direcciones.Columns.Add("codigo", typeof(string));

                return Direcciones;
            }
        }
        #endregion
        #region CorreosEntidad
        /// <summary>
        /// Builds the email layout named SolicitudCorreo with five String columns. Entidad and
        /// Codigo are text here, while the reference layouts keep their entity and row codes as
        /// Int32, so matching by entity needs a conversion.
        /// </summary>
        public static DataTable CorreosEntidad
        {
            get
            {
                // Table Correo
                var Correo = new DataTable("SolicitudCorreo");
                Correo.Columns.Add("Entidad", typeof(string));
                Correo.Columns.Add("Correo", typeof(string));
                Correo.Columns.Add("Accion", typeof(string));
                Correo.Columns.Add("Nuevo", typeof(string));
                Correo.Columns.Add("Codigo", typeof(string));
                return Correo;
            }
        }
        #endregion
        #region ReferenciasBancarias
        /// <summary>
        /// Builds the bank reference layout named SolicitudReferenciaBancaria, with Int32
        /// codigoEntidad and codigo. cod_banco is text here, whereas the card and investment
        /// reference layouts store Banco as Int32.
        /// </summary>
        public static DataTable ReferenciasBancarias
        {
            get
            {
                // Table Referencia Bancaria
                var ReferenciaBancaria = new DataTable("SolicitudReferenciaBancaria");
                ReferenciaBancaria.Columns.Add("codigoEntidad", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("codigo", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("tipoCuenta", typeof(System.String));
                ReferenciaBancaria.Columns.Add("numeroCuenta", typeof(System.String));
                ReferenciaBancaria.Columns.Add("cod_banco", typeof(System.String));
                // numeroCifras is a String column; nothing here checks it against the length of
                // numeroCuenta.
                ReferenciaBancaria.Columns.Add("numeroCifras", typeof(System.String));
                ReferenciaBancaria.Columns.Add("Observacion", typeof(string));
                ReferenciaBancaria.Columns.Add("accion", typeof(System.String));
                return ReferenciaBancaria;
            }
        }
        #endregion
        #region ReferenciasBancariasTarjetas
        /// <summary>
        /// Builds the card reference layout named SolicitudReferenciasTarjetas. Unlike the
        /// cash-receipt card layout, the expiry column here is DateTime, so text that does not
        /// parse as a date is rejected when set.
        /// </summary>
        public static DataTable ReferenciasBancariasTarjetas
        {

            get
            {
                // Table Referencia Tarjetas
                var ReferenciaBancaria = new DataTable("SolicitudReferenciasTarjetas");
                // Column names are PascalCase here, while the bank, commercial and personal
                // reference layouts use codigoEntidad and codigo. DataTable tries a case-sensitive
                // name lookup first and then a case-insensitive one, so row["codigoentidad"] still
                // finds this column.
                ReferenciaBancaria.Columns.Add("CodigoEntidad", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Codigo", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Banco", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Tarjeta", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("NumeroTarjeta", typeof(System.String));
                ReferenciaBancaria.Columns.Add("FechaVencimiento", typeof(System.DateTime));
                ReferenciaBancaria.Columns.Add("Observacion", typeof(string));
                ReferenciaBancaria.Columns.Add("Accion", typeof(System.String));
                return ReferenciaBancaria;
            }
        }
        #endregion
        #region ReferenciasBancariasInversiones
        /// <summary>
        /// Builds the investment reference layout named SolicitudReferenciasInversiones: an Int32
        /// Banco code, a text TipoInversion, a double Monto and an Int32 Plazo.
        /// </summary>
        public static DataTable ReferenciasBancariasInversiones
        {
            get
            {
                // Table Referencia Inversiones
                var ReferenciaBancaria = new DataTable("SolicitudReferenciasInversiones");
                ReferenciaBancaria.Columns.Add("CodigoEntidad", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Codigo", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Banco", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("TipoInversion", typeof(string));
                ReferenciaBancaria.Columns.Add("Monto", typeof(System.Double));
                ReferenciaBancaria.Columns.Add("Plazo", typeof(System.Int32));
                ReferenciaBancaria.Columns.Add("Observacion", typeof(string));
                ReferenciaBancaria.Columns.Add("Accion", typeof(System.String));
                return ReferenciaBancaria;
            }

        }
        #endregion
        #region ReferenciasComeriales

        /// <summary>
        /// Builds the commercial reference layout named SolicitudReferenciaComercial. plazo is text
        /// rather than a number, and valorDeuda is System.Single, the same type as float elsewhere.
        /// </summary>
        public static DataTable ReferenciasComeriales
        {
            get
            {
                // Table Referencia Comercial
                var ReferenciaComercial = new DataTable("SolicitudReferenciaComercial");
                ReferenciaComercial.Columns.Add("codigoEntidad", typeof(System.Int32));
                ReferenciaComercial.Columns.Add("codigo", typeof(System.Int32));
                ReferenciaComercial.Columns.Add("nombreEstablecimiento", typeof(System.String));
                // As a Single, valorDeuda keeps about seven significant digits, so 12,345,678.90
                // is stored as 12,345,679.
                ReferenciaComercial.Columns.Add("valorDeuda", typeof(System.Single));
                ReferenciaComercial.Columns.Add("plazo", typeof(System.String));
                ReferenciaComercial.Columns.Add("telefono", typeof(System.String));
                ReferenciaComercial.Columns.Add("Observacion", typeof(string));
                ReferenciaComercial.Columns.Add("accion", typeof(System.String));
                return ReferenciaComercial;
            }

        }
        #endregion
        #region Codeudores
        /// <summary>
        /// Builds a two-column Int32 layout named SolicitudCodeudores. With no key, the same
        /// CodigoEntidad and CodigoCodeudor pair can be added more than once.
        /// </summary>
        public static DataTable Codeudores
        {
            get
            {
                // Table Codeudores
                var Codeudores = new DataTable("SolicitudCodeudores");
                Codeudores.Columns.Add("CodigoEntidad", typeof(System.Int32));
                Codeudores.Columns.Add("CodigoCodeudor", typeof(System.Int32));
                return Codeudores;
            }
        }
        #endregion
        #region ReferenciasPersonales
        /// <summary>
        /// Builds the personal reference layout named SolicitudReferenciaPersonal: Int32
        /// codigoEntidad and codigo, then names, address, phone and accion as text. It has no
        /// Observacion column, unlike the bank, card, investment and commercial reference layouts.
        /// </summary>
        public static DataTable ReferenciasPersonales
        {
            get
            {
                // Table Referencias Personales
                var ReferenciaPersonal = new DataTable("SolicitudReferenciaPersonal");
                ReferenciaPersonal.Columns.Add("codigoEntidad", typeof(System.Int32));
                ReferenciaPersonal.Columns.Add("codigo", typeof(System.Int32));
                ReferenciaPersonal.Columns.Add("nombres", typeof(System.String));
                ReferenciaPersonal.Columns.Add("apellidos", typeof(System.String));
                ReferenciaPersonal.Columns.Add("direccion", typeof(System.String));
                ReferenciaPersonal.Columns.Add("telefono", typeof(System.String));
                ReferenciaPersonal.Columns.Add("accion", typeof(System.String));
                return ReferenciaPersonal;
            }


        }
        #endregion
        #region EstadoInicial
        /// <summary>
        /// Builds the layout named SolicitudEstadoInicial, with a Tipo and double Valor under each
        /// Codigo. The table places no rule on which Tipo values appear or how many rows share a
        /// Codigo.
        /// </summary>
        public static DataTable EstadoInicial
        {
            get
            {
                // Table EstadoInicial
                var EstadoInicial = new DataTable("SolicitudEstadoInicial");
                EstadoInicial.Columns.Add("Codigo", typeof(Int32));
                EstadoInicial.Columns.Add("Tipo", typeof(string));
                EstadoInicial.Columns.Add("Valor", typeof(double));
                return EstadoInicial;
            }
        }
        #endregion
        #region GarantiasOtorgadas
        /// <summary>
        /// Builds the guarantee layout named SolicitudGarantias, with three String columns. Because
        /// Valor is text, Compute cannot sum it as a number, so callers must parse each value.
        /// Parsing text such as "1.500,00" depends on the culture used.
        /// </summary>
        public static DataTable GarantiasOtorgadas
        {
            get
            {
                // Table Garantias Otorgadas
                var GarantiaOtorgada = new DataTable("SolicitudGarantias");
                GarantiaOtorgada.Columns.Add("Codigo", typeof(System.String));
                GarantiaOtorgada.Columns.Add("Descripcion", typeof(System.String));
                GarantiaOtorgada.Columns.Add("Valor", typeof(System.String));

                return GarantiaOtorgada;
            }

        }
        #endregion
        #region IngresosEgresosSolicitud


        /// <summary>
        /// Builds the per-request income and expense layout named SolicitudIngresosEgresos: Int32
        /// Codigo, text TipoIE and Tipo, and a double Valor. The IngresosEgresos layout further
        /// down has Tipo and Descripcion but no amount column.
        /// </summary>
        public static DataTable IngresosEgresosSolicitud
        {
            get
            {
                // Table Ingresos Egresos Solicitud
                var IngresosEgresos = new DataTable("SolicitudIngresosEgresos");
                IngresosEgresos.Columns.Add("Codigo", typeof(System.Int32));
                IngresosEgresos.Columns.Add("TipoIE", typeof(System.String));
                IngresosEgresos.Columns.Add("Tipo", typeof(System.String));
                IngresosEgresos.Columns.Add("Valor", typeof(System.Double));
                return IngresosEgresos;
            }
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Builds the property layout named SolicitudPropiedades. AvaluoMunicipal and
        /// AvaluoComercial are independent doubles; nothing compares them or derives one from the
        /// other. Hipoteca is Boolean and starts as DBNull.
        /// </summary>
        public static DataTable Propiedades
        {
            get
            {
                // Table Propiedades
                var Propiedades = new DataTable("SolicitudPropiedades");
                Propiedades.Columns.Add("Codigo", typeof(System.Int32));
                Propiedades.Columns.Add("Descripcion", typeof(System.String));
                Propiedades.Columns.Add("AvaluoMunicipal", typeof(System.Double));
                Propiedades.Columns.Add("AvaluoComercial", typeof(System.Double));
                Propiedades.Columns.Add("Observacion", typeof(System.String));
                Propiedades.Columns.Add("Hipoteca", typeof(System.Boolean));
                Propiedades.Columns.Add("Accion", typeof(System.String));
                Propiedades.Columns.Add("Nuevo", typeof(System.String));
                return Propiedades;
            }

        }
        #endregion
        #region VehiculosMaquinarias
        #region SolicitudVehiculoMaquinarias
        /// <summary>
        /// Builds the layout named SolicitudVehiculoMaquinarias. It shares the Observacion,
        /// Hipoteca, Accion and Nuevo columns of Propiedades but has a single double Avaluo.
        /// </summary>
        public static DataTable VehiculosMaquinarias
        {
            get
            {// Table Vehiculos Maquinarias
                var Vehiculos = new DataTable("SolicitudVehiculoMaquinarias");
                Vehiculos.Columns.Add("Codigo", typeof(System.Int32));
                Vehiculos.Columns.Add("Marca", typeof(System.String));
                Vehiculos.Columns.Add("Tipo", typeof(System.String));
                // The column name Año contains a non-ASCII letter. Code that refers to it by name
                // must use the same character, because "Ano" does not match.
                Vehiculos.Columns.Add("Año", typeof(System.Int32));
                Vehiculos.Columns.Add("Avaluo", typeof(System.Double));
                Vehiculos.Columns.Add("Observacion", typeof(System.String));
                Vehiculos.Columns.Add("Hipoteca", typeof(System.Boolean));
                Vehiculos.Columns.Add("Accion", typeof(System.String));
                Vehiculos.Columns.Add("Nuevo", typeof(System.String));
                return Vehiculos;
            }
        }
        #endregion

        #endregion
        #region ClasificacionEntidad


        /// <summary>
        /// Builds the layout named ClasificacionEntidad with three Int32 columns. Valor is numeric
        /// here, while ValoresClasificaciones keeps its Valor as text.
        /// </summary>
        public static DataTable ClasificacionEntidad
        {
            get
            {
                // Table Clasificacion
                var Clasificacion = new DataTable("ClasificacionEntidad");
                Clasificacion.Columns.Add("Codigo", typeof(System.Int32));
                Clasificacion.Columns.Add("Clasificacion", typeof(System.Int32));
                Clasificacion.Columns.Add("Valor", typeof(System.Int32));
                return Clasificacion;
            }
        }

        #endregion

        #region ParametrosFactoringCliente


        /// <summary>
        /// Builds the client parameter layout named SOL_FACTORING_PARAMETROS_CLIENTES. After
        /// identifiers come the bureau fields, then CupoAprobado and DiasPago, then the same five
        /// float percentages and twelve Boolean switches as OperacionesParametros. It ends with
        /// approval fields and tracking.
        /// </summary>
        public static DataTable ParametrosFactoringCliente
        {
            get
            {
                // Table Parametros
                var Parametros = new DataTable("SOL_FACTORING_PARAMETROS_CLIENTES");

                Parametros.Columns.Add("Empresa", typeof(string));
                Parametros.Columns.Add("Sucursal", typeof(Int32));
                Parametros.Columns.Add("Solicitud", typeof(Int32));
                Parametros.Columns.Add("Entidad", typeof(Int32));
                Parametros.Columns.Add("Score", typeof(Int32));
                Parametros.Columns.Add("FechaBuro", typeof(DateTime));
                Parametros.Columns.Add("CalificacionBuro", typeof(string));
                // CupoBuro is double but CupoAprobado is float, so copying a bureau amount into
                // CupoAprobado can round it: 1,234,567.89 becomes 1,234,567.875.
                Parametros.Columns.Add("CupoBuro", typeof(double));
                Parametros.Columns.Add("Observacionburo", typeof(string));
                Parametros.Columns.Add("CupoAprobado", typeof(float));
                Parametros.Columns.Add("DiasPago", typeof(Int32));
                Parametros.Columns.Add("PorcentajeAnticipo", typeof(float));
                Parametros.Columns.Add("PorcentajeResguardo", typeof(float));
                Parametros.Columns.Add("PorcentajeGao", typeof(float));
                Parametros.Columns.Add("PorcentajeComision", typeof(float));
                Parametros.Columns.Add("PorcentajeMora", typeof(float));
                Parametros.Columns.Add("ComisionInicio", typeof(bool));
                Parametros.Columns.Add("ComisionFinal", typeof(bool));
                Parametros.Columns.Add("DescontarComision", typeof(bool));
                Parametros.Columns.Add("ComisionCheque", typeof(bool));
                Parametros.Columns.Add("GAOInicio", typeof(bool));
                Parametros.Columns.Add("GAOFinal", typeof(bool));
                Parametros.Columns.Add("DescontarGao", typeof(bool));
                Parametros.Columns.Add("GAOCheque", typeof(bool));

                Parametros.Columns.Add("CuentaCedente", typeof(bool));
                Parametros.Columns.Add("CuentaDeudor", typeof(bool));
                Parametros.Columns.Add("ContabilidadCedente", typeof(bool));
                Parametros.Columns.Add("ContabilidadDeudor", typeof(bool));

                // Aprobar is Boolean and ObservacionAprobacion is text. An unset Aprobar reads as
                // DBNull, which neither a true nor a false test matches.
                Parametros.Columns.Add("Aprobar", typeof(bool));
                Parametros.Columns.Add("ObservacionAprobacion", typeof(string));

                Parametros.Columns.Add("Usuario", typeof(string));
                Parametros.Columns.Add("Host", typeof(string));

                // TrackingInfo
                Parametros.Columns.Add("Alias", typeof(string));
                // Central is float, while Score above is Int32.
                Parametros.Columns.Add("Central", typeof(float));
                return Parametros;
            }
        }
        #endregion

        #region AprobacionOperacionParametros
        /// <summary>
        /// Builds the approval layout named SOL_FACTORING_OPERACION_PARAMETROS_APROBACION.
        /// AprobacionOperacionExcepcion builds the same six columns in the same order and differs
        /// only in table name. One routine that takes the table as a parameter can therefore fill
        /// either.
        /// </summary>
        public static DataTable AprobacionOperacionParametros
        {
            get
            {
                // Table Parametros Aprobacion
                var AprobacionOpParametros = new DataTable("SOL_FACTORING_OPERACION_PARAMETROS_APROBACION");

                AprobacionOpParametros.Columns.Add("CodigoVerificacion", typeof(int));
                AprobacionOpParametros.Columns.Add("SecuenciaOperacion", typeof(int));
                // Estado is free text; the table does not restrict which status values are stored.
                AprobacionOpParametros.Columns.Add("Estado", typeof(string));
                AprobacionOpParametros.Columns.Add("Observacion", typeof(string));
                AprobacionOpParametros.Columns.Add("Usuario", typeof(string));
                AprobacionOpParametros.Columns.Add("Host", typeof(string));

                return AprobacionOpParametros;
            }
        }
        #endregion

        #region AprobacionOperacionExcepcion

        /// <summary>
        /// Builds the layout named SOL_FACTORING_OPERACION_EXCEPCION_APROBACION, column for column
        /// the same as AprobacionOperacionParametros. A change to one layout needs the same change
        /// in the other to keep them interchangeable.
        /// </summary>
        public static DataTable AprobacionOperacionExcepcion
        {
            get
            {
                // Table Excepcion Aprobacion
                var AprobacionOpExcepcion = new DataTable("SOL_FACTORING_OPERACION_EXCEPCION_APROBACION");

                AprobacionOpExcepcion.Columns.Add("CodigoVerificacion", typeof(int));
                AprobacionOpExcepcion.Columns.Add("SecuenciaOperacion", typeof(int));
                AprobacionOpExcepcion.Columns.Add("Estado", typeof(string));
                AprobacionOpExcepcion.Columns.Add("Observacion", typeof(string));
                AprobacionOpExcepcion.Columns.Add("Usuario", typeof(string));
                AprobacionOpExcepcion.Columns.Add("Host", typeof(string));
                return AprobacionOpExcepcion;
            }
        }
        #endregion

        #region InstrumentarOperacion

        /// <summary>
        /// Builds the layout named SOL_FACTORING_OPERACION_INSTRUMENTAR. It holds int SecOperacion
        /// and Operacion, text Empresa and Sucursal, and a DateTime Fecha. Observacion, Detalle, a
        /// double TotalOperacion, an int Cedente and tracking follow.
        /// </summary>
        public static DataTable InstrumentarOperacion
        {
            get
            {
                // Table InstrumentarOperacion
                var InsOperacion = new DataTable("SOL_FACTORING_OPERACION_INSTRUMENTAR");

                InsOperacion.Columns.Add("SecOperacion", typeof(int));
                InsOperacion.Columns.Add("Operacion", typeof(int));
                InsOperacion.Columns.Add("Empresa", typeof(string));
                // Sucursal is string in this layout, so an Int32 branch code taken from
                // Operaciones is stored as text: 3 becomes "3".
                InsOperacion.Columns.Add("Sucursal", typeof(string));
                InsOperacion.Columns.Add("Fecha", typeof(DateTime));
                InsOperacion.Columns.Add("Observacion", typeof(string));
                InsOperacion.Columns.Add("Detalle", typeof(string));
                InsOperacion.Columns.Add("TotalOperacion", typeof(double));
                InsOperacion.Columns.Add("Cedente", typeof(int));
                InsOperacion.Columns.Add("Usuario", typeof(string));
                InsOperacion.Columns.Add("Host", typeof(string));

                return InsOperacion;
            }
        }
        #endregion

        #region AsientoCabecera
        /// <summary>
        /// Builds the accounting entry header layout named AsientoCabecera. CabeceraAsiento builds
        /// the same names in the same order under the same table name but types TotalDebe and
        /// TotalHaber as double. The two cannot share a DataSet, and moving totals between them
        /// converts between decimal and double.
        /// </summary>
        public static DataTable AsientoCabecera
        {
            get
            {
                // Table Cabecera
                var Cabecera = new DataTable("AsientoCabecera");

                Cabecera.Columns.Add("Documento", typeof(string));
                Cabecera.Columns.Add("Codigo", typeof(string));
                Cabecera.Columns.Add("CodigoAuxiliar", typeof(string));
                Cabecera.Columns.Add("Cod", typeof(string));
                // TotalDebe and TotalHaber are decimal here, so cent amounts add exactly: 0.1 +
                // 0.2 is 0.3. Comparing debit and credit totals for equality therefore behaves as
                // expected.
                Cabecera.Columns.Add("TotalDebe", typeof(decimal));
                Cabecera.Columns.Add("TotalHaber", typeof(decimal));
                Cabecera.Columns.Add("Tipo", typeof(string));
                // Aplicado, Anulado and Automatico are Boolean flags, each DBNull in a new row
                // until set.
                Cabecera.Columns.Add("Aplicado", typeof(bool));
                Cabecera.Columns.Add("Anulado", typeof(bool));
                Cabecera.Columns.Add("HechoPor", typeof(string));
                Cabecera.Columns.Add("Automatico", typeof(bool));
                //TrackingInfo
                Cabecera.Columns.Add("Modulo", typeof(int));
                return Cabecera;
            }
        }
        #endregion

        #region Clasificaciones
        /// <summary>
        /// Builds the catalogue layout named SOL_CLASIFICACION. Empresa, Modulo, Pantalla and
        /// Codigo are text, Orden is int and sorts numerically, Requerido is Boolean, and Estado
        /// and Accion are text.
        /// </summary>
        public static DataTable Clasificaciones
        {
            get
            {
                // Table Clasificaciones
                var Clasificaciones = new DataTable("SOL_CLASIFICACION");
                Clasificaciones.Columns.Add("Secuencia", typeof(int));
                Clasificaciones.Columns.Add("Empresa", typeof(string));
                Clasificaciones.Columns.Add("Modulo", typeof(string));
                Clasificaciones.Columns.Add("Pantalla", typeof(string));
                Clasificaciones.Columns.Add("Codigo", typeof(string));
                Clasificaciones.Columns.Add("Orden", typeof(int));
                Clasificaciones.Columns.Add("Descripcion", typeof(string));
                Clasificaciones.Columns.Add("Requerido", typeof(bool));
                Clasificaciones.Columns.Add("Estado", typeof(string));
                Clasificaciones.Columns.Add("Accion", typeof(string));
                return Clasificaciones;
            }
        }

        #endregion

        #region ValoresClasificaciones
        /// <summary>
        /// Builds the value layout named SOL_VALORES_CLASIFICACION. Modulo is int here but string
        /// in Clasificaciones, so matching rows of the two by Modulo needs a conversion on one
        /// side.
        /// </summary>
        public static DataTable ValoresClasificaciones
        {
            get
            {
                // Table Valores Clasificacion
                var Valores = new DataTable("SOL_VALORES_CLASIFICACION");
                Valores.Columns.Add("Codigo", typeof(int));
                Valores.Columns.Add("Modulo", typeof(int));
                Valores.Columns.Add("Valor", typeof(string));
                Valores.Columns.Add("Estado", typeof(string));
                Valores.Columns.Add("Accion", typeof(string));
                return Valores;
            }
        }

        #endregion

        #region EstadoSituacion
        /// <summary>
        /// Builds the layout named SOL_ESTADOSITUACION, with rows configured per Empresa and
        /// TipoPersona. It shares Codigo, Empresa, TipoPersona, Descripcion, Requerido, Estado and
        /// Accion with IngresosEgresos, which has Cuenta and Tipo where this layout has TipoCuenta.
        /// </summary>
        public static DataTable EstadoSituacion
        {
            get
            {
                // Table Estado Situacion
                var Estado = new DataTable("SOL_ESTADOSITUACION");

                Estado.Columns.Add("Codigo", typeof(Int32));
                Estado.Columns.Add("Empresa", typeof(string));
                Estado.Columns.Add("TipoPersona", typeof(string));
                Estado.Columns.Add("TipoCuenta", typeof(string));
                Estado.Columns.Add("Descripcion", typeof(string));
                Estado.Columns.Add("Requerido", typeof(bool));
                Estado.Columns.Add("Estado", typeof(string));
                Estado.Columns.Add("Accion", typeof(string));
                return Estado;
            }

        }
        #endregion

        #region Documentos
        /// <summary>
        /// Builds the document catalogue layout named SOL_FACT_DOCUMENTOS, with an Int32 Codigo and
        /// text Descripcion, Estado and Accion. The table named Documentos comes from
        /// OperacionesDocumento, not from this property.
        /// </summary>
        public static DataTable Documentos
        {
            get
            {
                DataTable Documento = new DataTable("SOL_FACT_DOCUMENTOS");

                Documento.Columns.Add("Codigo", typeof(Int32));
                Documento.Columns.Add("Descripcion", typeof(string));
                Documento.Columns.Add("Estado", typeof(string));
                Documento.Columns.Add("Accion", typeof(string));
                return Documento;
            }

        }
        #endregion

        #region DocumentosEntidad

        /// <summary>
        /// Builds the layout named SOL_FACTORING_DOCUMENTACION, which assigns a Documento to an
        /// Empresa, a TipoPersona and an Int32 TipoEntidad with a Boolean Requerido. Documento is
        /// text here, while the Codigo of the SOL_FACT_DOCUMENTOS catalogue is Int32.
        /// </summary>
        public static DataTable DocumentosEntidad
        {
            get
            {
                // Table Documentacion
                var Documentacion = new DataTable("SOL_FACTORING_DOCUMENTACION");

                Documentacion.Columns.Add("Codigo", typeof(Int32));
                Documentacion.Columns.Add("Empresa", typeof(string));
                Documentacion.Columns.Add("TipoPersona", typeof(string));
                Documentacion.Columns.Add("TipoEntidad", typeof(Int32));
                Documentacion.Columns.Add("Documento", typeof(string));
                Documentacion.Columns.Add("Requerido", typeof(bool));
                Documentacion.Columns.Add("Estado", typeof(string));
                Documentacion.Columns.Add("Accion", typeof(string));
                return Documentacion;
            }

        }
        #endregion

        #region ParametrosContables
        /// <summary>
        /// Builds the layout named SOL_FACTORING_PARAM_CON, which pairs an int Tipo with a text
        /// Cuenta per Empresa and int Sucursal. No key prevents two rows with the same Empresa,
        /// Sucursal and Tipo.
        /// </summary>
        public static DataTable ParametrosContables
        {
            get
            {
                // Table Parametros Contables
                var Parametros = new DataTable("SOL_FACTORING_PARAM_CON");
                Parametros.Columns.Add("Codigo", typeof(int));
                Parametros.Columns.Add("Empresa", typeof(string));
                Parametros.Columns.Add("Sucursal", typeof(int));
                Parametros.Columns.Add("Tipo", typeof(int));
                Parametros.Columns.Add("Cuenta", typeof(string));
                Parametros.Columns.Add("Accion", typeof(string));
                return Parametros;
            }
        }

        #endregion

        #region MontosAprobacion
        /// <summary>
        /// Builds the approval range layout named SOL_MONTOS_APROBACION, with a double Desde and
        /// Hasta per Empresa, Sucursal, Grupo and Usuario. The table enforces neither Desde &lt;=
        /// Hasta nor non-overlapping ranges, so ranges of 0 to 1000 and 500 to 2000 for one user
        /// both fit.
        /// </summary>
        public static DataTable MontosAprobacion
        {
            get
            {
                DataTable Montos = new DataTable("SOL_MONTOS_APROBACION");
                Montos.Columns.Add("Empresa", typeof(string));
                Montos.Columns.Add("Sucursal", typeof(string));
                Montos.Columns.Add("Grupo", typeof(string));
                Montos.Columns.Add("Usuario", typeof(string));
                Montos.Columns.Add("Desde", typeof(double));
                Montos.Columns.Add("Hasta", typeof(double));
                Montos.Columns.Add("Estado", typeof(string));
                Montos.Columns.Add("Accion", typeof(string));

                return Montos;
            }
        }

        #endregion

        #region CalendarioLaboral
        /// <summary>
        /// Builds the calendar layout named SOL_FACTORING_CALENDARIO_FERIADO, with an int Periodo
        /// next to a DateTime Fecha. Periodo is not derived from Fecha, so the two agree only if
        /// the writer keeps them consistent.
        /// </summary>
        public static DataTable CalendarioLaboral
        {
            get
            {
                DataTable Calendario = new DataTable("SOL_FACTORING_CALENDARIO_FERIADO");
                Calendario.Columns.Add("Codigo", typeof(int));
                Calendario.Columns.Add("Empresa", typeof(string));
                Calendario.Columns.Add("Periodo", typeof(int));
                Calendario.Columns.Add("Fecha", typeof(DateTime));
                Calendario.Columns.Add("Descripcion", typeof(string));
                Calendario.Columns.Add("Accion", typeof(string));

                return Calendario;
            }
        }

        #endregion

        #region IngresosEgresos

        /// <summary>
        /// Builds the catalogue layout named SOL_FACTORING_INGEGR, which has no amount column;
        /// per-request amounts use the double Valor of IngresosEgresosSolicitud. Requerido is
        /// Boolean and Estado is text.
        /// </summary>
        public static DataTable IngresosEgresos
        {
            get
            {
                // Table Ingresos Egresos
                var IngEgr = new DataTable("SOL_FACTORING_INGEGR");

                IngEgr.Columns.Add("Codigo", typeof(int));
                IngEgr.Columns.Add("Empresa", typeof(string));
                IngEgr.Columns.Add("TipoPersona", typeof(string));
                IngEgr.Columns.Add("Cuenta", typeof(string));
                IngEgr.Columns.Add("Tipo", typeof(string));
                IngEgr.Columns.Add("Descripcion", typeof(string));
                IngEgr.Columns.Add("Requerido", typeof(bool));
                IngEgr.Columns.Add("Estado", typeof(string));
                IngEgr.Columns.Add("Accion", typeof(string));

                return IngEgr;
            }
        }
        #endregion

        #region SecuenciasFactoring

        /// <summary>
        /// Builds the layout named SOL_FACTORING_CONFIGURACION_SECUENCIAS. SecuenciaAct and
        /// SecuenciaMax are text, so comparing them as strings orders by characters and "900" sorts
        /// after "1000". Parse both before checking whether the current value has reached the
        /// maximum. Estado is Boolean here, while the other catalogue layouts keep Estado as text.
        /// </summary>
        public static DataTable SecuenciasFactoring
        {
            get
            {
                // Table Secuencias
                var SecFactoring = new DataTable("SOL_FACTORING_CONFIGURACION_SECUENCIAS");
                SecFactoring.Columns.Add("Empresa", typeof(string));
                SecFactoring.Columns.Add("Sucursal", typeof(int));
                SecFactoring.Columns.Add("Documento", typeof(int));
                SecFactoring.Columns.Add("Alias", typeof(string));
                SecFactoring.Columns.Add("SecuenciaAct", typeof(string));
                SecFactoring.Columns.Add("SecuenciaMax", typeof(string));
                SecFactoring.Columns.Add("Estado", typeof(bool));
                SecFactoring.Columns.Add("Accion", typeof(string));
                return SecFactoring;
            }
        }

        #endregion

        #region FactoringFacturacion

        /// <summary>
        /// Builds the billing summary layout named Facturacion. Cedente is string here but Int32 in
        /// Operaciones, BCO_ComprobantesOP and InstrumentarOperacion, so an Int32 code copied in is
        /// stored as its text. The amounts and percentage are doubles.
        /// </summary>
        public static DataTable FactoringFacturacion
        {
            get
            {
                DataTable FactFacturacion = new DataTable("Facturacion");
                FactFacturacion.Columns.Add("Cedente", typeof(string));
                FactFacturacion.Columns.Add("Vendedor", typeof(int));
                FactFacturacion.Columns.Add("FPago", typeof(string));
                FactFacturacion.Columns.Add("Plazo", typeof(int));

                FactFacturacion.Columns.Add("NetoOperacion", typeof(double));
                FactFacturacion.Columns.Add("MontoAnticipo", typeof(double));
                FactFacturacion.Columns.Add("SaldoOperacion", typeof(double));
                FactFacturacion.Columns.Add("GAO", typeof(double));
                FactFacturacion.Columns.Add("Comision", typeof(double));

                // No expression column links PorcentajeIVA to GAOIVA or comisionIVA; each holds
                // only what the caller writes.
                FactFacturacion.Columns.Add("PorcentajeIVA", typeof(double));
                FactFacturacion.Columns.Add("GAOIVA", typeof(double));
                FactFacturacion.Columns.Add("comisionIVA", typeof(double));
                return FactFacturacion;

            }
        }

        #endregion

        #region FactoringCXP
        /// <summary>
        /// Builds the layout named CXP: text Documento, TDoc, Cliente, Fecha, Vencimiento and
        /// Observacion; Int32 Secuencia and Plazo; and double SubTotal, IVA, Descuento, Total and
        /// Saldo. Vencimiento is not computed from Fecha and Plazo.
        /// </summary>
        public static DataTable FactoringCXP
        {
            get
            {
                DataTable FactCXP = new DataTable("CXP");
                FactCXP.Columns.Add("Documento", typeof(string));
                FactCXP.Columns.Add("TDoc", typeof(string));
                FactCXP.Columns.Add("Secuencia", typeof(int));
                FactCXP.Columns.Add("Cliente", typeof(string));
                FactCXP.Columns.Add("Fecha", typeof(string));
                FactCXP.Columns.Add("Plazo", typeof(int));
                FactCXP.Columns.Add("Vencimiento", typeof(string));
                FactCXP.Columns.Add("SubTotal", typeof(double));
                FactCXP.Columns.Add("IVA", typeof(double));
                FactCXP.Columns.Add("Descuento", typeof(double));
                FactCXP.Columns.Add("Total", typeof(double));
                FactCXP.Columns.Add("Saldo", typeof(double));
                FactCXP.Columns.Add("Observacion", typeof(string));
                return FactCXP;

            }
        }
        #endregion

        #region OtrasAplicacionesPago

        /// <summary>
        /// Builds the layout named SOL_PI_MOV_INGRESO with upper-case column names. MOV_MOV_FEC is
        /// DateTime, MOV_MONTOT is double, SUC, MOV_BENEF, MOV_TIPDOCGEN and ID are Int32, and
        /// OPERACION is text.
        /// </summary>
        public static DataTable OtrasAplicacionesPago
        {
            get
            {
                // Table Registro
                var Registro = new DataTable("SOL_PI_MOV_INGRESO");

                Registro.Columns.Add("CIA", typeof(string));
                Registro.Columns.Add("SUC", typeof(Int32));
                Registro.Columns.Add("MOV_DOC", typeof(string));
                Registro.Columns.Add("MOV_COD", typeof(string));
                Registro.Columns.Add("MOV_MOV_FEC", typeof(DateTime));
                Registro.Columns.Add("MOV_TMOV", typeof(string));
                Registro.Columns.Add("MOV_BENEF", typeof(Int32));
                Registro.Columns.Add("MOV_OBS", typeof(string));
                Registro.Columns.Add("MOV_MONTOT", typeof(Double));
                Registro.Columns.Add("MOV_TIPDOCGEN", typeof(Int32));
                Registro.Columns.Add("MOV_HOSTINSERT", typeof(string));
                Registro.Columns.Add("OPERACION", typeof(string));
                Registro.Columns.Add("ID", typeof(Int32));
                Registro.Columns.Add("DETALLE", typeof(string));
                return Registro;
            }
        }

        #endregion

        #region CabeceraAsiento


        /// <summary>
        /// Builds a second header layout with the same table name and column names as
        /// AsientoCabecera, but with TotalDebe and TotalHaber as double. Debit and credit sums of
        /// cent amounts can then differ in the last digits when compared exactly.
        /// </summary>
        public static DataTable CabeceraAsiento
        {
            get
            {
                DataTable Cabecera = new DataTable("AsientoCabecera");
                Cabecera.Columns.Add("Documento", typeof(string));
                Cabecera.Columns.Add("Codigo", typeof(string));
                Cabecera.Columns.Add("CodigoAuxiliar", typeof(string));
                Cabecera.Columns.Add("Cod", typeof(string));
                Cabecera.Columns.Add("TotalDebe", typeof(double));
                Cabecera.Columns.Add("TotalHaber", typeof(double));
                Cabecera.Columns.Add("Tipo", typeof(string));
                Cabecera.Columns.Add("Aplicado", typeof(bool));
                Cabecera.Columns.Add("Anulado", typeof(bool));
                Cabecera.Columns.Add("HechoPor", typeof(string));
                Cabecera.Columns.Add("Automatico", typeof(bool));
                Cabecera.Columns.Add("Modulo", typeof(Int32));
                return Cabecera;
            }
        }
        #endregion

        #region AsientoDetalle

        /// <summary>
        /// Builds the entry detail layout named DETALLEASIENTO. MOV_SUC is Int32 and MOV_DOC and
        /// CuentaNombre are text. MOV_DEBITO, MOV_CREDITO and the other four columns are all
        /// double.
        /// </summary>
        public static DataTable AsientoDetalle
        {
            get
            {
                DataTable Detalle = new DataTable("DETALLEASIENTO");
                Detalle.Columns.Add("MOV_SUC", typeof(Int32));
                Detalle.Columns.Add("MOV_DOC", typeof(string));
                Detalle.Columns.Add("CuentaNombre", typeof(string));
                // Debit and credit are double here, not decimal as in AsientoCabecera. Summing
                // cent amounts can leave a value such as 0.30000000000000004 where 0.3 is
                // expected, so exact comparison of the two sides may fail.
                Detalle.Columns.Add("MOV_DEBITO", typeof(double));
                Detalle.Columns.Add("MOV_CREDITO", typeof(double));
                Detalle.Columns.Add("MOV_DES", typeof(double));
                Detalle.Columns.Add("MOV", typeof(double));
                Detalle.Columns.Add("MOV_CTABCO", typeof(double));
                Detalle.Columns.Add("Comodin", typeof(double));
                return Detalle;
            }
        }
        #endregion

        #region CXP_Modificando

        /// <summary>
        /// Builds a three-column layout named CXP_MODIFICA: Int32 PROVEEDOR, text MOV_CODIGO and
        /// double subtotal.
        /// </summary>
        public static DataTable CXP_Modificando
        {
            get
            {
                // Table CXP_MODIFICA
                var Datos = new DataTable("CXP_MODIFICA");
                Datos.Columns.Add("PROVEEDOR", typeof(Int32));
                Datos.Columns.Add("MOV_CODIGO", typeof(string));
                Datos.Columns.Add("subtotal", typeof(double));
                return Datos;
            }

        }
        #endregion

        #region pi_modificando

        /// <summary>
        /// Builds a single-column layout named pi_MODIFICA holding text codigo values. As with
        /// every table here, it has no key, so the same code can be added more than once.
        /// </summary>
        public static DataTable pi_modificando
        {
            get
            {
                // Table pi_MODIFICA
                var Datos = new DataTable("pi_MODIFICA");
                Datos.Columns.Add("codigo", typeof(string));
                return Datos;
            }

        }
        #endregion
        #endregion
    }
}
