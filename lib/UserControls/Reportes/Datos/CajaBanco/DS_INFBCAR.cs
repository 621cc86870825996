using System;
using System.Data;

namespace UserControls.Reportes.Datos.CajaBanco
{
    /// <summary>
    /// Datos del reporte de informes bancarios (rptInfBancario): los informes (INF), sus documentos
    /// (INFD, unidos al informe por cuenta y código: CTAD, CODD) y el membrete (SOL_FACTORING_IMAGE).
    /// </summary>
    public class DS_INFBCAR : DataSet
    {
        public DS_INFBCAR()
        {
            DataSetName = "DS_INFBCAR";
            INF = new INFDataTable();
            INFD = new INFDDataTable();
            SOL_FACTORING_IMAGE = new SOL_FACTORING_IMAGEDataTable();
            Tables.Add(INF);
            Tables.Add(INFD);
            Tables.Add(SOL_FACTORING_IMAGE);
        }

        public INFDataTable INF { get; }
        public INFDDataTable INFD { get; }
        public SOL_FACTORING_IMAGEDataTable SOL_FACTORING_IMAGE { get; }

        /// <summary>Informe bancario: cuenta y código (clave), banco, fecha, saldo y observación.</summary>
        public class INFDataTable : DataTable
        {
            public INFDataTable() : base("INF")
            {
                Columns.Add("CTA", typeof(string)).AllowDBNull = false;
                Columns.Add("COD", typeof(string)).AllowDBNull = false;
                Columns.Add("BCO", typeof(string));
                Columns.Add("NOMBCO", typeof(string));
                Columns.Add("FEC", typeof(DateTime));
                Columns.Add("SALINI", typeof(double));
                Columns.Add("OBS", typeof(string));
            }
        }

        /// <summary>Documento de un informe: cuenta y código del informe, documento, número, descripción, fecha y monto.</summary>
        public class INFDDataTable : DataTable
        {
            public INFDDataTable() : base("INFD")
            {
                Columns.Add("CTAD", typeof(string)).AllowDBNull = false;
                Columns.Add("CODD", typeof(string)).AllowDBNull = false;
                Columns.Add("DOCD", typeof(string)).AllowDBNull = false;
                Columns.Add("NUMDOCD", typeof(string)).AllowDBNull = false;
                Columns.Add("DESDOC", typeof(string)).AllowDBNull = false;
                Columns.Add("FECHD", typeof(DateTime)).AllowDBNull = false;
                Columns.Add("MONDOCD", typeof(double)).AllowDBNull = false;
            }
        }

        /// <summary>Membrete de la empresa: nombre, objetivo, teléfono, logo y pie.</summary>
        public class SOL_FACTORING_IMAGEDataTable : DataTable
        {
            public SOL_FACTORING_IMAGEDataTable() : base("SOL_FACTORING_IMAGE")
            {
                Columns.Add("descripcion", typeof(string)).AllowDBNull = false;
                Columns.Add("objetivo", typeof(string)).AllowDBNull = false;
                Columns.Add("telefono", typeof(string)).AllowDBNull = false;
                Columns.Add("imagen", typeof(byte[])).AllowDBNull = false;
                Columns.Add("pie", typeof(string)).AllowDBNull = false;
            }
        }
    }
}
