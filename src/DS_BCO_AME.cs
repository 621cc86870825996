/*
 * Builds empty, typed DataTable schemas, one static factory method per table, and returns them to
 * callers that fill the rows. Each method creates a new DataTable with a fixed table name and adds
 * its columns in a fixed order. Each column's CLR type comes from Type.GetType, and the table
 * comes back with no rows, no keys, no relations and no computed columns. Every call allocates its
 * own table, so the methods share no state and need no call order. All ten tables begin with a
 * string CIA (or Cia) and an Int32 SUC (or Suc) column, and each has a string DATO column.
 */
using System;
using System.Data;


namespace MdlCajaBanco
{
    /// <summary>
    /// Has no fields; every member is a static factory. Each caller gets a separate DataTable
    /// object, and nothing here keeps a reference to a returned table.
    /// </summary>
    public class DS_BCO_AME
    {
        /// <summary>
        /// Returns a table named BCO_MOV_AME with 27 columns. The first five, CIA, SUC, CTA, DOC
        /// and COD, carry the same names and types as the first five of dt_bcod_mov, so callers can
        /// match detail rows to these rows. No DataRelation or primary key is created, so that
        /// matching and any uniqueness is left to callers.
        /// </summary>
        public static DataTable dt_bco_mov()
        {
            // The table name is what DataSet.Tables["BCO_MOV_AME"] looks up. Because every call
            // uses the same name, adding two tables from two calls to one DataSet raises
            // DuplicateNameException.
            DataTable dt = new DataTable("BCO_MOV_AME");
            // Type.GetType with a namespace-qualified name and no assembly name resolves types
            // from the calling assembly or the core library, so these System names give the same
            // types as typeof(string) and similar; a misspelled name returns null. AllowDBNull is
            // already true by default, so this only states the setting. A row from NewRow holds
            // DBNull here until set, and a direct (string) cast of it throws InvalidCastException.
            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("CTA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("COD", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("TMOV", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("FEC", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("BENEF", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("OBS", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("PALDEPNO", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("AUTOR", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("REVIS", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DEPOS", Type.GetType("System.String")).AllowDBNull = true;
            // APLIC and NULO have no DefaultValue, unlike the flags in dt_cxc_movOdno, so they
            // start as DBNull. A (bool)row["APLIC"] read on an unset row throws
            // InvalidCastException instead of giving false.
            dt.Columns.Add("APLIC", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("NULO", Type.GetType("System.Boolean")).AllowDBNull = true;
            // CODSISGEN is Int16 here, range -32768 to 32767. It is Int32 in dt_cxp_mov and Int64
            // in bco_cxc_mov, so copying a value such as 40000 from those tables into this column
            // raises an exception when it is assigned.
            dt.Columns.Add("CODSISGEN", Type.GetType("System.Int16")).AllowDBNull = true;
            dt.Columns.Add("TIPDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            // Amounts are Double, so sums carry binary rounding, for example 0.1 + 0.2 gives
            // 0.30000000000000004. No Expression is set, so MONTOT is not derived from MONEFE and
            // MONCHE here; callers must write it.
            dt.Columns.Add("MONEFE", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MONCHE", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MONTOT", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("EST", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("AUXMONTOT", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("SUM", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("RES", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("SECSIG", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;

            return dt;
        }

        /// <summary>
        /// Returns a table named BCO_MOVD_AME with 14 columns. Its column names mix upper and lower
        /// case, such as BcoChe and NumChe. MonChe is a per-row Double; no total is kept against
        /// dt_bco_mov's MONCHE.
        /// </summary>
        public static DataTable dt_bcod_mov()
        {
            // If this table and the BCO_MOV_AME table go into one DataSet together, their names
            // differ, so both can be added.
            DataTable dt = new DataTable("BCO_MOVD_AME");
            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("CTA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("COD", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("BcoChe", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("NumChe", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("MonChe", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("FecChe", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("GirChe", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CodRch", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("NroCta", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Secuencia", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;

            return dt;
        }

        /// <summary>
        /// Returns a table named BCO_DECO_AME with 14 columns. The third column is CTB, and CTA
        /// comes later as a separate column. Positional code written for the other tables' third
        /// column would therefore land in CTB.
        /// </summary>
        public static DataTable dt_bco_deco()
        {
            DataTable dt = new DataTable("BCO_DECO_AME");
            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("CTB", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("COD", Type.GetType("System.String")).AllowDBNull = true;
            // INDICE is a plain Int32 with no AutoIncrement or unique constraint. Callers assign
            // it, and duplicate values are accepted.
            dt.Columns.Add("INDICE", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("CTA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("GAS", Type.GetType("System.String")).AllowDBNull = true;
            // DEBE and HABER are independent Doubles. Nothing here requires them to balance or
            // keeps either one at zero.
            dt.Columns.Add("DEBE", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("HABER", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("DECO_TDOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DECO_TDOCNO", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DES", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;

            return dt;
        }

        /// <summary>
        /// Returns a table named CXP_MOV_AME with 33 columns, named in mixed case (Cia, Suc, Doc).
        /// DATO is not the last column: Directa and MOV_totRet follow it, so code that fills rows
        /// by position through ItemArray must put those two values after DATO.
        /// </summary>
        public static DataTable dt_cxp_mov()
        {
            DataTable dt = new DataTable("CXP_MOV_AME");
            dt.Columns.Add("Cia", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Suc", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("Doc", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Cod", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("TipMov", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Prov", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("NumFact", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Obs", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Fecha", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("FecVen", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("FecPer", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("FecDig", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("Aplicado", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("Nulo", Type.GetType("System.Boolean")).AllowDBNull = true;
            // CODSISGEN is Int32 in this table, wider than the Int16 in dt_bco_mov and
            // dt_cxc_movOdno.
            dt.Columns.Add("CODSISGEN", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("TIPDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CodCtb", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CtaBan", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Estado", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("LetraCanje", Type.GetType("System.String")).AllowDBNull = true;
            // TotExe through MonSol are stored values only. subTot, totIto, Monto and Saldo are
            // not computed from each other, so callers keep any arithmetic between them.
            dt.Columns.Add("TotExe", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("TotGra", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("subTot", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("PorImp", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("totIto", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("Monto", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("Saldo", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MonSol", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("Adel", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("Directa", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("MOV_totRet", Type.GetType("System.Double")).AllowDBNull = true;

            return dt;
        }

        /// <summary>
        /// Returns a table named CXP_DNO_AME with 13 columns, paired as source (DOCFNT, CODIGOFNT,
        /// TMOVFNT) and destination (DOCDST, CODIGODST, TMOVDST). The columns are added without
        /// setting AllowDBNull, but the default is true, so they accept DBNull just like the other
        /// tables.
        /// </summary>
        public static DataTable dt_cxp_dno()
        {
            DataTable dt = new DataTable("CXP_DNO_AME");

            dt.Columns.Add("CIA", Type.GetType("System.String"));
            dt.Columns.Add("SUC", Type.GetType("System.Int32"));
            dt.Columns.Add("DOCFNT", Type.GetType("System.String"));
            dt.Columns.Add("CODIGOFNT", Type.GetType("System.String"));
            dt.Columns.Add("TMOVFNT", Type.GetType("System.String"));
            dt.Columns.Add("DOCDST", Type.GetType("System.String"));
            dt.Columns.Add("CODIGODST", Type.GetType("System.String"));
            dt.Columns.Add("TMOVDST", Type.GetType("System.String"));
            dt.Columns.Add("BCO", Type.GetType("System.Int32"));
            dt.Columns.Add("BCOCTA", Type.GetType("System.String"));
            dt.Columns.Add("MONTO", Type.GetType("System.Double"));
            dt.Columns.Add("FECHA", Type.GetType("System.DateTime"));
            dt.Columns.Add("DATO", Type.GetType("System.String"));

            return dt;
        }

        /// <summary>
        /// Returns a table named BCOCAJ_MOV_AME with 26 columns. The MTO amounts, MOTDSTO, TOTAL,
        /// AUXTOTAL and CREDITO are all stored independently, with no Expression linking TOTAL to
        /// its parts.
        /// </summary>
        public static DataTable dt_cajbco_mov()
        {
            DataTable dt = new DataTable("BCOCAJ_MOV_AME");
            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("COD", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("FECHA", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("CODCAJ", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODAPER", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODTMOV", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("TIPREC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODCLI", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("ADJUDICA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODCTA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("MTOEFEC", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MTOCHK", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MTOTCRED", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("MTOOTROS", Type.GetType("System.Double")).AllowDBNull = true;
            // MTOCODOTROS is Int32 while the neighbouring MTO columns are Double, so it holds
            // whole numbers only.
            dt.Columns.Add("MTOCODOTROS", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("MOTDSTO", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("TOTAL", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("AUXTOTAL", Type.GetType("System.Double")).AllowDBNull = true;
            // SUM, RES, AFECTOCXC and INTERMEDIARIO have no DefaultValue and start as DBNull on a
            // new row.
            dt.Columns.Add("SUM", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("RES", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("AFECTOCXC", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("INTERMEDIARIO", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("CREDITO", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;
                        
            return dt;
        }

        /// <summary>
        /// Returns a table named BCOCAJ_CHK_AME with 12 columns. DEPOS is Boolean here but String
        /// in dt_bco_mov, so a non-boolean text such as "X" copied from there fails on assignment.
        /// </summary>
        public static DataTable dt_cajbco_chk()
        {
            DataTable dt = new DataTable("BCOCAJ_CHK_AME");

            dt.Columns.Add("CIA", Type.GetType("System.String"));
            dt.Columns.Add("SUC", Type.GetType("System.Int32"));
            dt.Columns.Add("DOC", Type.GetType("System.String"));
            dt.Columns.Add("COD", Type.GetType("System.String"));
            dt.Columns.Add("BCO", Type.GetType("System.Int32"));
            dt.Columns.Add("NUMCTA", Type.GetType("System.String"));
            dt.Columns.Add("NUMCHEQ", Type.GetType("System.String"));
            dt.Columns.Add("FEC", Type.GetType("System.DateTime"));
            dt.Columns.Add("MTO", Type.GetType("System.Double"));
            dt.Columns.Add("DEPOS", Type.GetType("System.Boolean"));
            dt.Columns.Add("POSFEC", Type.GetType("System.Boolean"));
            dt.Columns.Add("DATO", Type.GetType("System.String"));

            return dt;
        }

        /// <summary>
        /// Returns a table named CXC_MOVDNO with 35 columns in four groups: movement fields, three
        /// flags with defaults, generating-document fields, and seven destination and amount
        /// columns. Its first 24 column names match bco_cxc_mov apart from the case of
        /// EnProduccion, but some types differ.
        /// </summary>
        public static DataTable dt_cxc_movOdno()
        {
            DataTable dt = new DataTable("CXC_MOVDNO");

            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true; ;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("CODIGO", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("TMOV", Type.GetType("System.String")).AllowDBNull = true; ;
            // COD_CLIENTE is String here but Int32 in bco_cxc_mov, so a value such as "A12" from
            // this table cannot be stored there.
            dt.Columns.Add("COD_CLIENTE", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("NUM_FACT", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("FECHA", Type.GetType("System.DateTime")).AllowDBNull = true; ;
            dt.Columns.Add("PLAZO", Type.GetType("System.Int32")).AllowDBNull = true; ;
            dt.Columns.Add("FVENCIMIENTO", Type.GetType("System.DateTime")).AllowDBNull = true; ;
            dt.Columns.Add("SUBTOTAL", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("IMPUESTOS", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("DESCUENTOS", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("TOTAL", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("SALDO", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("OBSER", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("MORA", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("TOTALEFE", Type.GetType("System.Double")).AllowDBNull = true; ;
            dt.Columns.Add("TOTALCHEQ", Type.GetType("System.Double")).AllowDBNull = true; ;

            // These DefaultValue settings fill new rows. After NewRow, APLICADO and ANULADO read
            // false and EnProduccion reads true, so a (bool) cast works before any assignment.
            // Rows.Add with fewer values than columns also leaves these defaults in place.
            // AllowDBNull stays true, so DBNull can still be assigned explicitly.
            dt.Columns.Add("APLICADO", Type.GetType("System.Boolean")).DefaultValue = false;
            dt.Columns.Add("ANULADO", Type.GetType("System.Boolean")).DefaultValue = false;
            dt.Columns.Add("EnProduccion", Type.GetType("System.Boolean")).DefaultValue = true;

            // CODSISGEN is Int16 in this table, while bco_cxc_mov declares it Int64, so large
            // values copied across overflow here.
            dt.Columns.Add("CODSISGEN", Type.GetType("System.Int16")).AllowDBNull = true; ;
            dt.Columns.Add("TIPDOCGEN", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("CODDOCGEN", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("POLIZA", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true; ;
            dt.Columns.Add("SUCORGN", Type.GetType("System.Int32")).AllowDBNull = true; ;

            // These seven columns take the default AllowDBNull of true and start as DBNull.
            // SALDANT, MONTO, MONTOPRIN and MONTOINTMOR are plain Doubles with no relation
            // enforced between them.
            dt.Columns.Add("DOCDST", Type.GetType("System.String"));
            dt.Columns.Add("CODIGODST", Type.GetType("System.String"));
            dt.Columns.Add("TMOVDST", Type.GetType("System.String"));
            dt.Columns.Add("SALDANT", Type.GetType("System.Double"));
            dt.Columns.Add("MONTO", Type.GetType("System.Double"));
            dt.Columns.Add("MONTOPRIN", Type.GetType("System.Double"));
            dt.Columns.Add("MONTOINTMOR", Type.GetType("System.Double"));

            return dt;
        }

        /// <summary>
        /// Returns a table named BCOCJA_TCR_AME with 15 columns. The #region directive only folds
        /// the column list in the editor and has no effect on the table.
        /// </summary>
        public static DataTable dt_cajbco_tcr()
        {
            DataTable dt = new DataTable("BCOCJA_TCR_AME");
            #region .
            dt.Columns.Add("CIA", Type.GetType("System.String"));
            dt.Columns.Add("SUC", Type.GetType("System.Int32"));
            dt.Columns.Add("DOC", Type.GetType("System.String"));
            dt.Columns.Add("COD", Type.GetType("System.String"));
            // IND is a plain Int32 with no uniqueness or auto-numbering, so callers choose its
            // values.
            dt.Columns.Add("IND", Type.GetType("System.Int32"));

            dt.Columns.Add("EMISOR", Type.GetType("System.Int32"));
            dt.Columns.Add("TARJETABIENTE", Type.GetType("System.String"));
            dt.Columns.Add("TIPOTARJETA", Type.GetType("System.String"));
            dt.Columns.Add("CODVERIFICACION", Type.GetType("System.String"));
            dt.Columns.Add("NUMEROTARJETA", Type.GetType("System.String"));

            dt.Columns.Add("NUMEROAUTORIZACION", Type.GetType("System.String"));
            // VALOR is Double and PAGADO is Boolean with no default, so PAGADO is DBNull until
            // set.
            dt.Columns.Add("VALOR", Type.GetType("System.Double"));
            dt.Columns.Add("FCHAEXPIRACION", Type.GetType("System.DateTime"));
            dt.Columns.Add("PAGADO", Type.GetType("System.Boolean"));
            dt.Columns.Add("DATO", Type.GetType("System.String"));
            #endregion

            return dt;
        }

        /// <summary>
        /// Returns a table named CXC_MOV_ND with 27 columns. It follows dt_cxc_movOdno's order up
        /// to CODDOCGEN, then has ASI where that table has POLIZA. A positional copy through
        /// ItemArray between the two would therefore put a POLIZA value into ASI.
        /// </summary>
        public static DataTable bco_cxc_mov()
        {
            DataTable dt = new DataTable("CXC_MOV_ND");

            dt.Columns.Add("CIA", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("SUC", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("DOC", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODIGO", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("TMOV", Type.GetType("System.String")).AllowDBNull = true;
            // COD_CLIENTE is Int32 here, unlike the String column in dt_cxc_movOdno. Only text
            // that parses as an integer can be stored.
            dt.Columns.Add("COD_CLIENTE", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("NUM_FACT", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("FECHA", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("PLAZO", Type.GetType("System.Int32")).AllowDBNull = true;
            dt.Columns.Add("FVENCIMIENTO", Type.GetType("System.DateTime")).AllowDBNull = true;
            dt.Columns.Add("SUBTOTAL", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("IMPUESTOS", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("DESCUENTOS", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("TOTAL", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("SALDO", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("OBSER", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("MORA", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("TOTALEFE", Type.GetType("System.Double")).AllowDBNull = true;
            dt.Columns.Add("TOTALCHEQ", Type.GetType("System.Double")).AllowDBNull = true;
            // APLICADO, ANULADO and ENPRODUCCION have no DefaultValue here, so they start as
            // DBNull rather than false, false and true as in dt_cxc_movOdno.
            dt.Columns.Add("APLICADO", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("ANULADO", Type.GetType("System.Boolean")).AllowDBNull = true;
            dt.Columns.Add("ENPRODUCCION", Type.GetType("System.Boolean")).AllowDBNull = true;
            // CODSISGEN is Int64 here, the widest of the four types this column has across these
            // tables.
            dt.Columns.Add("CODSISGEN", Type.GetType("System.Int64")).AllowDBNull = true;
            dt.Columns.Add("TIPDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("CODDOCGEN", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("ASI", Type.GetType("System.String")).AllowDBNull = true;
            dt.Columns.Add("DATO", Type.GetType("System.String")).AllowDBNull = true;
            // The returned table has its schema only, with zero rows. Callers add rows through
            // NewRow and Rows.Add, or by loading data into it.
            return dt;
        }
    }
}
