/*
 * Keeps a grid of rows that pair an entity with a ledger account for the current company and
 * branch, with a DATO column tracking each row's state. The full constructor loads a two-table
 * DataSet and relates its tables, then a search fills ds, marks loaded rows INICIALIZAR and seeds
 * the ID counter so added rows (NUEVO) get fresh IDs. Cell buttons open search forms whose results
 * come back through cargarEntidad or cargarCuentaContable into the active row, turning INICIALIZAR
 * into MODIFICAR. Saving and deleting both drop the two display columns from a copy of ds and hand
 * it to Grabar, and deletion uses CancelarDelPorTeclado to let or stop the grid's own row removal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Common;
using Utilidad_Vo;

namespace MdlCajaBanco.Parametros
{
    public partial class BCO_IntermediarioCtaCont :Utilidad_Base.frm_Base
    {

        #region Declaraciones

        /// <summary>
        /// Receives the trimmed DataSet copies built by both the save path and the delete path.
        /// </summary>
        Common.TransactionHandler Grabar;
        /// <summary>
        /// Runs a named procedure with a parameter array and returns a DataSet; both callers treat
        /// a null result as failure.
        /// </summary>
        Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Attached to each search form's Buscar event, so the searches run through it.
        /// </summary>
        Common.TransactionHandler Transaction;
        Acceso acceso;
        /// <summary>
        /// The grid's data source, replaced on every search; saving and deleting read it, so they
        /// need a prior successful search.
        /// </summary>
        DataSet ds;
        DataSet dsDocumentos;
        /// <summary>
        /// Read by BeforeRowsDeleted to cancel the grid's own deletion; it is set false just before
        /// eliminar runs, and true when the user declines or the delete fails.
        /// </summary>
        Boolean CancelarDelPorTeclado;
        
        #endregion

        /// <summary>
        /// Only builds the controls; acceso and the handlers stay unset.
        /// </summary>
        public BCO_IntermediarioCtaCont()
        {
            InitializeComponent();

        }

        public BCO_IntermediarioCtaCont(Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // Runs after the fields are assigned because inicializar calls Traer_Filtrado with
            // acceso's company and branch.
            inicializar();
            metLimpiarFormaBase();
        }


        #region Inicializar
        public void inicializar()
        {
            SoloGrid = true;
            Object[] Datos =  {acceso.Empresa, acceso.Metodo, "%","INICIALIZAR"};                   
            dsDocumentos = Traer_Filtrado("BCO_ASIGCONTABLEINTERMEDIARIO_AME", Datos);
            // A null result aborts construction, so the form is never shown without this data.
            if (dsDocumentos == null) throw new Exception("No se pudo inicializar la pantalla, intente nuevamente");
            
            // With default constraints, the relation can only be added if every DOCUMENTO in the
            // second table matches a CODIGO in the first; otherwise Add throws.
            dsDocumentos.Relations.Add(dsDocumentos.Tables[0].Columns["CODIGO"], dsDocumentos.Tables[1].Columns["DOCUMENTO"]);

            BloquearElBoton(AccionEnum.Grabar,true);

        }//Fin del metodo "inicializar"

        #endregion
               
        #region Eliminar

        /// <summary>
        /// Este metodo es el encargado de eliminar el registro en la base
        /// de datos a traves de la conexion establecida en la Base
        /// </summary>
        private void eliminar()
        {
            try
            {
                Selected r = uwgGen.Selected;
                foreach (UltraGridRow fila in r.Rows)
                {
                    // Cell index 9 is DATO, the tenth column of the band, so each selected row is
                    // marked ELIMINAR before the table is sent.
                    fila.Cells[9].Value = "ELIMINAR";
                    fila.Activate();
                }

                // Clears pending row states so the copy carries only values, every row with its
                // own DATO mark, not just the selected ones.
                ds.AcceptChanges();
                ds.Tables[0].TableName = "BCO_INTCTACONT_AME";
                // A copy is trimmed so removing the display columns leaves the bound table and the
                // grid untouched.
                DataSet Eliminar = ds.Copy();
                Eliminar.Tables[0].Columns.Remove("Intermediario");
                Eliminar.Tables[0].Columns.Remove("Cuenta Contable");
                Eliminar.AcceptChanges();
                Grabar(Eliminar);
                // Raises BeforeRowsDeleted; CancelarDelPorTeclado is false here, so the grid rows
                // are removed only after Grabar returned without error.
                uwgGen.DeleteSelectedRows();                
            }
            catch (Exception v)
            {
                // On failure the flag stays true so the grid does not drop rows that were not
                // deleted, and the exception goes on to metEliminarFormaBase.
                CancelarDelPorTeclado = true;
                throw v;
            }
        }
        #endregion
        
        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {                
                e.DisplayPromptMsg = false;
                // Without this, the grid's own Delete key handling would remove selected rows even
                // after the user declined the confirmation.
                e.Cancel = CancelarDelPorTeclado;
            }
            catch(Exception v)
            {
                mensaje(v.Message);
            }
        }

        private void uwg_gen_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only INICIALIZAR becomes MODIFICAR; NUEVO rows keep their mark so they are still
                // treated as new when saved.
                if (uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value.ToString() == "INICIALIZAR")
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value = "MODIFICAR";                
            }
            catch(Exception v)
            { Mensaje(v.Message); }
           
            
        }

        private void uwg_gen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key leads to the confirmed delete path only when at least one row is
                // selected.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    if (uwgGen.Selected != null)
                        if (uwgGen.Selected.Rows.Count > 0)
                            metEliminarFormaBase();
                }
            }
            catch (Exception r)
            {
                mensaje(r.Message);
            }
        }

        private void cboDocumento_AfterCloseUp(object sender, EventArgs e)
        {
        }

        private void cboTipoMov_AfterCloseUp(object sender, EventArgs e)
        {
        }

        private void uwgGen_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // Search buttons do nothing unless the form is in Grabar or Modificar mode.
                if (AccionVar == AccionEnum.Grabar || AccionVar == AccionEnum.Modificar)
                {                    
                    //Busqueda del intermediario
                    if (e.Cell.Column.Key.ToUpper() == "INTERMEDIARIO")
                    {
                        Common_UI.Busqueda.SegurosBusqueda Buscar = new Common_UI.Busqueda.SegurosBusqueda(this);
                        // The search form is docked at the bottom as an MDI sibling, so a
                        // maximized form is restored to leave room for it.
                        if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                        Buscar.MdiParent = this.MdiParent;
                        Buscar.Dock = System.Windows.Forms.DockStyle.Bottom;
                        Buscar.Buscar += Transaction;
                        // The chosen row arrives through Exportar and is written into whichever
                        // grid row is active at that moment.
                        Buscar.Exportar += cargarEntidad;
                        Buscar.Procedimiento = "SOL_SEGURO_ENTIDAD_C";

                        Buscar.NumeroColumnaCampoConsulta = 0;
                        Buscar.NumeroColumnaValorConsulta = 1;
                        Object[] datos = { "0", "%", "True" };
                        Buscar.DatosBusqueda = datos;
                        Buscar.Show();
                    }

                    // Both the code column and the name column open the same account search.
                    if (e.Cell.Column.Key.ToUpper() == "CUENTA CONTABLE" || e.Cell.Column.Key.ToUpper() == "CTA")
                    {
                        Common_UI.Busqueda.SegurosBusqueda Buscar = new Common_UI.Busqueda.SegurosBusqueda(this);
                        if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                        Buscar.MdiParent = this.MdiParent;
                        Buscar.Dock = System.Windows.Forms.DockStyle.Bottom;
                        Buscar.Buscar += Transaction;
                        Buscar.Exportar += cargarCuentaContable;
                        Buscar.Procedimiento = "CON_CXA_CS";

                        Buscar.NumeroColumnaCampoConsulta = 3;
                        Buscar.NumeroColumnaValorConsulta = 4;
                        // The account search is filtered by company, branch and the current
                        // calendar year.
                        Object[] datos = { acceso.Empresa, acceso.Metodo, DateTime.Now.Year ,"0", "%", "True" };
                        Buscar.DatosBusqueda = datos;
                        Buscar.Show();
                    }
                }
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }
        }

        /// <summary>
        /// Uses only the first returned row: column 0 is the code, column 1 the name and column 2 a
        /// flag compared case-insensitively with SI, so "si" is accepted too.
        /// </summary>
        public void cargarCuentaContable(DataSet dato)
        {
            try
            {                
                if (dato.Tables.Count > 0)
                    if (dato.Tables[0].Rows.Count > 0)
                    {
                        if (dato.Tables[0].Rows[0][2].ToString().ToUpper() == "SI")
                        {
                            uwgGen.ActiveRow.Cells["CTA"].Value = dato.Tables[0].Rows[0][0].ToString();
                            uwgGen.ActiveRow.Cells["Cuenta Contable"].Value = dato.Tables[0].Rows[0][1].ToString();
                            uwgGen.ActiveRow.Cells["Cuenta Contable"].ToolTipText = "Codigo de la Cuenta " + uwgGen.ActiveRow.Cells["CTA"].Value?.ToString() + ":  " + uwgGen.ActiveRow.Cells["Cuenta Contable"].Value?.ToString();
                            
                            // Commits the cell values to ds before the DATO mark is checked and
                            // changed.
                            uwgGen.ActiveRow.Update();

                            if (uwgGen.ActiveRow.Cells["DATO"].Value.ToString() == "INICIALIZAR")
                                uwgGen.ActiveRow.Cells["DATO"].Value = "MODIFICAR";
                        }
                        else
                        {
                            // A row whose flag is not SI clears both account cells, and the
                            // message is shown by the catch below.
                            uwgGen.ActiveRow.Cells["CTA"].Value = "";
                            uwgGen.ActiveRow.Cells["Cuenta Contable"].Value = "";
                            throw new Exception("La cuenta contable debe ser de movimiento");

                        }


                    }
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }
        }

        /// <summary>
        /// Takes the code from column 0 and the name from column 3 of the first returned row; it
        /// has no catch of its own.
        /// </summary>
        public void cargarEntidad(DataSet dato)
        {
            if (dato.Tables.Count > 0)
                if (dato.Tables[0].Rows.Count > 0)
                {
                    uwgGen.ActiveRow.Cells["ENT"].Value = dato.Tables[0].Rows[0][0].ToString();
                    uwgGen.ActiveRow.Cells["Intermediario"].Value = dato.Tables[0].Rows[0][3].ToString();                    
                    uwgGen.ActiveRow.Update();
                    if (uwgGen.ActiveRow.Cells["DATO"].Value.ToString() == "INICIALIZAR")
                        uwgGen.ActiveRow.Cells["DATO"].Value = "MODIFICAR";
                }
        }

        private void uwgGen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        #region Metodos Base
        public override void metGuardarFormaBase()
        {
            try
            {
                // Proceeds only when ValidarUltraGrid returns true for band 0 with column indexes
                // 2 and 3, which are DOC and TMOV.
                if (Utilidad.Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 2, 3 }))
                {
                     // Row states are cleared, so each row's DATO value is what carries its action
                     // to Grabar.
                     ds.AcceptChanges();
                     ds.Tables[0].TableName = "BCO_INTCTACONT_AME";
                     DataSet a = ds.Copy();
                     a.Tables[0].Columns.Remove("Intermediario");
                     a.Tables[0].Columns.Remove("Cuenta Contable");
                     a.AcceptChanges();
                     Grabar(a);
                     // Reloading brings the stored IDs and resets DATO, so saved rows are not sent again.
                     metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception v)
            {
                Mensaje(v.Message);
            }
        }


       public override void metNuevoFormaBase()
        {
            try
            {          
                 // A new row is added only when ValidarUltraGrid passes for column indexes 6 and
                 // 8, the entity and account name columns.
                 if (Utilidad.Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 6, 8 }))
                {
                    Utilidad.Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, false);
                    AccionesBloqueo(this.Controls, AccionEnum.Grabar);                    
                    BloquearElBoton(AccionEnum.Modificar,true);                     
                    uwgGen.DisplayLayout.Bands[0].AddNew();
                    // The new row is taken to be the last one in Layout.Rows, so it receives the
                    // company, branch, empty DOC and TMOV, and NUEVO.
                    int i = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;

                    if (i > 0)
                    {
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells["CIA"].Value = acceso.Empresa;
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells["SUC"].Value = acceso.Metodo;

                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells["DOC"].Value = "";
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells["TMOV"].Value = "";                        
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells["DATO"].Value = "NUEVO";
                    }
                    mensaje("Incremetando Fila");
                }
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {                            
                // Passes the company and branch with three empty strings for the remaining
                // parameters.
                Object[] Datos ={ acceso.Empresa, acceso.Metodo,"","",""};
                ds = Traer_Filtrado("BCO_INTCTACONT_T", Datos);           
                if (ds == null) throw new Exception("No se pudo inicializar la pantalla, intente nuevamente");
                
                // Added after the fetch, so DATO exists only in this DataSet. Rows that came from
                // the database start as INICIALIZAR, which an edit turns into MODIFICAR.
                ds.Tables[0].Columns.Add("DATO").DefaultValue = "NUEVO";
                foreach (DataRow fila in ds.Tables[0].Rows) fila["DATO"] = "INICIALIZAR";
                 // New rows number past every loaded ID: with loaded IDs 3 and 7, MAX gives 7 and
                 // the seed is 8, so rows added next get 8, 9 and so on; an empty table gives
                 // DBNull and a seed of 0.
                 ds.Tables[0].Columns["ID"].AutoIncrement= true;
                 if (ds.Tables[0].Compute("MAX(ID)", null) == DBNull.Value)
                     ds.Tables[0].Columns["ID"].AutoIncrementSeed = 0;
                  else
                     ds.Tables[0].Columns["ID"].AutoIncrementSeed = Convert.ToInt32(ds.Tables[0].Compute("MAX(ID)", null)) + 1;

               
                // Accepting here keeps the DATO assignments from appearing as pending changes.
                ds.AcceptChanges();
                uwgGen.DataSource = ds;
                uwgGen.DataBind();

                AccionesBloqueo(this.Controls, AccionEnum.Buscar);
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(this.Controls, AccionEnum.Modificar);
            // While modifying no row is added, as Nuevo blocks Modificar; Guardar stays available.
            BloquearElBoton(AccionEnum.Nuevo, true);
            mensaje("Listo para modificar");
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Runs from the constructor as well, leaving the form in the Nuevo state with
                // Grabar blocked.
                AccionesBloqueo(this.Controls, AccionEnum.Nuevo);                
                LimpiarControlesEditables(this.Controls, true);
                BloquearElBoton(AccionEnum.Grabar, true);
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }           
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // With an empty grid nothing happens and the flag is left as it was.
                if (uwgGen.Rows.Count > 0)
                {
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        CancelarDelPorTeclado = false;
                        eliminar();
                        mensaje("Registros eliminados");
                    }
                    else
                    {
                        // Declining sets the flag so the grid's own pending deletion is cancelled.
                        CancelarDelPorTeclado = true;
                    }
                }
            }
            catch(Exception v)
            {
                mensaje(v.Message);
                // Any failure, including one rethrown from eliminar, leaves the grid's deletion
                // blocked.
                CancelarDelPorTeclado = true;
            }
        }

        #endregion

    }
}
