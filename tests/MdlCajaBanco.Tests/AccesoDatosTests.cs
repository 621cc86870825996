/*
 * Checks the data layer that Entorno.Datos() returns against a live MySQL database. A DataSet
 * table's name picks the stored procedure, and each row is one call whose values go by position.
 * Every result set comes back as Table, Table1 and so on, and a save runs in one transaction that
 * a failing row rolls back whole.
 */
using System;
using System.Data;
using MySqlConnector;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>The data contract: procedure by name, values by position, every result set, one transaction per save.</summary>
    public class AccesoDatosTests
    {
        /// <summary>
        /// The single table is named after the procedure, and its twelve untyped columns c0..c11
        /// carry no meaning, so only position can tie a value to a parameter.
        /// </summary>
        private static DataSet Bancos(params object[][] filas)
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("BCO_BANC_AME");
            for (int i = 0; i < 12; i++) t.Columns.Add("c" + i, typeof(object));
            foreach (object[] fila in filas) t.Rows.Add(fila);
            return ds;
        }

        private static object[] Banco(short cod, string nombre, string dato)
        {
            // The third value is the bank code, the fourth its description and the eleventh the
            // action ("NUEVO", "ELIMINAR" or ""); the rest stay fixed.
            return new object[] { "01", 1, cod, nombre, "R", "B", DateTime.Now, "ADMIN", "###", true, dato, null };
        }

        [Fact]
        public void Rows_are_calls_by_position_whatever_the_column_names()
        {
            Entorno.Datos().Transaccion(Bancos(Banco(901, "BANCO POSICIONAL", "NUEVO")));
            Assert.Equal("BANCO POSICIONAL", Entorno.Escalar("SELECT DES FROM BCO_BANCOS WHERE CIA='01' AND COD=901"));
            // The second row's ELIMINAR removes bank 901, so the query finds no row and Escalar
            // gives null.
            Entorno.Datos().Transaccion(Bancos(Banco(901, "NADA", ""), Banco(901, "", "ELIMINAR")));
            Assert.Null(Entorno.Escalar("SELECT DES FROM BCO_BANCOS WHERE CIA='01' AND COD=901"));
        }

        [Fact]
        public void A_failing_row_rolls_back_the_whole_save()
        {
            // Both rows add bank 902, so the second fails as a duplicate, and the first row's
            // insert is undone with it.
            var error = Assert.ThrowsAny<MySqlException>(() =>
                Entorno.Datos().Transaccion(Bancos(Banco(902, "PRIMERO", "NUEVO"), Banco(902, "REPETIDO", "NUEVO"))));
            Assert.Contains("Ya existe", error.Message);
            Assert.Null(Entorno.Escalar("SELECT DES FROM BCO_BANCOS WHERE CIA='01' AND COD=902"));
        }

        [Fact]
        public void Every_result_set_comes_back_named_in_order()
        {
            // The procedure returns two result sets, X = a and Y = a + 1, so with 4 the second set
            // holds Y = 5.
            Entorno.Ejecutar("CREATE OR REPLACE PROCEDURE PRUEBA_DOS(IN a INT) BEGIN SELECT a AS X; SELECT a + 1 AS Y; END");
            DataSet ds = Entorno.Datos().Traer_Filtrado("PRUEBA_DOS", 4);
            Assert.Equal(new[] { "Table", "Table1" }, new[] { ds.Tables[0].TableName, ds.Tables[1].TableName });
            Assert.Equal(5, Convert.ToInt32(ds.Tables["Table1"].Rows[0]["Y"]));
        }

        [Fact]
        public void A_search_table_runs_its_procedure_and_more_values_than_parameters_are_refused()
        {
            var busqueda = new DataSet();
            DataTable t = busqueda.Tables.Add("CON_CXA_CS");
            foreach (string c in new[] { "a", "b", "c", "d", "e", "f" }) t.Columns.Add(c, typeof(object));
            t.Rows.Add("01", 1, DateTime.Now.Year, "1", "BANCOS", "True");
            DataSet ds = Entorno.Datos().Transaccion(busqueda);
            Assert.Equal("1.1.01", ds.Tables[0].Rows[0]["CODIGO"]);
            // Eight values are given for a procedure with fewer parameters, and the call is
            // refused with an ArgumentException rather than a database error.
            Assert.Throws<ArgumentException>(() => Entorno.Datos().Traer_Filtrado("CON_CXA_CS", "01", 1, 2026, "0", "%", "True", 9999, 7));
        }
    }
}
