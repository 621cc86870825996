/*
 * Builds the common window for derived screens: a fill panel, edge dock areas, a status bar, and a
 * hidden progress bar, wait panel and grid. It also builds a toolbar with one button per name in
 * Botones, each name used as both key and caption. A click records the prior state in
 * UltimaAccion, sets Accion, and calls one of the virtual met*FormaBase methods that screens
 * override; any exception from them ends up in the status bar. AccionesBloqueo maps an AccionEnum
 * value to enabled buttons and to read-only editors, and stores it in AccionVar so that the
 * SoloGrid setter can reapply it. The constructor calls AccionesBloqueo only after the toolbar
 * exists, because Habilitar looks buttons up by key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    /// <summary>
    /// Forma base del ERP: barra de herramientas cuyos botones llaman a los met*FormaBase, barra de
    /// estado para los mensajes, panel que aloja los controles de cada pantalla y el estado de los
    /// botones según la acción en curso.
    /// </summary>
    public class frm_Base : Form
    {
        /// <summary>
        /// Many values are spellings of the same state. Only membership in Editando or Consultando
        /// changes the button state, and Boton groups them by upper-cased name; any value in
        /// neither list acts as the resting state.
        /// </summary>
        public enum AccionEnum
        {
            Ninguna, Ninguno, Inicio, INICIAL, Inicializar, Cargar, Leer, SOLOGRID,
            Nuevo, NUEVO, nuevo, _Nuevo, Adicionar, ADICIONAR, _Adicionar, Agregar, Incrementar,
            Guardar, GUARDAR, Grabar, ParaGuardar, Aceptar,
            Modificar, MODIFICAR, modificar, ModificarAccion, Editar, EDITAR, Actualizar,
            Eliminar, ELIMINAR, ANULAR, Baneo,
            Buscar, BUSCAR, buscar, Buscando, Busqueda, BusquedaGrid, Consulta, Consultar, CONSULTAR, OBTENER,
            Limpiar, LIMPIAR, Cancelar, cancelar,
            Imprimir, IMPRIMIR, Imprime, Indice, Bloquear, Desbloquear
        }

        // Toolbar buttons, in the order BloquearBotones receives them (true = locked).
        private static readonly string[] OrdenBotones = { "Nuevo", "Guardar", "Limpiar", "Buscar", "Modificar", "Eliminar", "Imprimir", "Indice" };
        /// <summary>
        /// Toolbar order. Ver, Habilitar and the click switch find tools by these exact strings.
        /// </summary>
        private static readonly string[] Botones = { "Nuevo", "Guardar", "Modificar", "Eliminar", "Buscar", "Limpiar", "Imprimir", "Indice", "Exportar", "Ayuda", "Salir" };

        /// <summary>
        /// Owns the toolbar manager, which Dispose releases with it.
        /// </summary>
        private IContainer components;
        protected UltraToolbarsManager utbm_menu;
        protected UltraStatusBar stb_mensages;
        protected Panel frm_Base_Fill_Panel;
        protected DevExpress.XtraEditors.ProgressBarControl progressBar;
        protected DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        /// <summary>Grilla oculta que las pantallas de reportes llenan para exportar a Excel.</summary>
        protected DevExpress.XtraGrid.GridControl gridControl1;

        /// <summary>
        /// When true, AccionesBloqueo keeps Nuevo and Guardar enabled and leaves the editors alone.
        /// </summary>
        private bool _soloGrid;

        public frm_Base()
        {
            components = new Container();
            SuspendLayout();
            // Added before the edge-docked controls so it comes first in z-order and fills only
            // the space they leave.
            frm_Base_Fill_Panel = new Panel { Dock = DockStyle.Fill };
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel { Visible = false };
            frm_Base_Fill_Panel.Controls.Add(progressPanel1);
            Controls.Add(frm_Base_Fill_Panel);
            _frm_Base_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Dock = DockStyle.Left, Width = 0 };
            _frm_Base_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Dock = DockStyle.Right, Width = 0 };
            _frm_Base_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Dock = DockStyle.Top, Height = 0 };
            _frm_Base_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Dock = DockStyle.Bottom, Height = 0 };
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Left);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Right);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Top);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Bottom);
            stb_mensages = new UltraStatusBar { Dock = DockStyle.Bottom };
            Controls.Add(stb_mensages);
            progressBar = new DevExpress.XtraEditors.ProgressBarControl { Visible = false };
            Controls.Add(progressBar);
            gridControl1 = new DevExpress.XtraGrid.GridControl { Visible = false };
            Controls.Add(gridControl1);

            utbm_menu = new UltraToolbarsManager(components);
            utbm_menu.DockWithinContainer = this;
            utbm_menu.Toolbars.AddToolbar("Menu");
            // Each tool is registered in Tools and then placed on the single "Menu" toolbar by the
            // same key.
            foreach (string boton in Botones)
            {
                var herramienta = new ButtonTool(boton);
                herramienta.SharedProps.Caption = boton;
                utbm_menu.Tools.Add(herramienta);
                utbm_menu.Toolbars[0].Tools.AddTool(boton);
            }
            utbm_menu.ToolClick += utbm_menu_ToolClick;
            ResumeLayout(false);
            // The controls argument is null here, so only the buttons change: Inicio is neither
            // editing nor consulting, which enables Nuevo, Limpiar, Buscar and Imprimir and
            // disables Guardar, Modificar and Eliminar.
            Accion = "";
            AccionesBloqueo(null, AccionEnum.Inicio);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Estado
        /// <summary>Acción textual en curso: NUEVO, MODIFICAR o ELIMINAR según el último botón.</summary>
        public string Accion { get; set; }
        /// <summary>
        /// Written by every AccionesBloqueo call; the SoloGrid setter reapplies it.
        /// </summary>
        public AccionEnum AccionVar { get; set; }
        /// <summary>El estado en que estaba la forma cuando se pulsó el último botón.</summary>
        public AccionEnum UltimaAccion { get; set; }

        /// <summary>Pantallas que se editan solo en la grilla: Nuevo, Modificar, Eliminar y Guardar quedan a mano.</summary>
        public bool SoloGrid
        {
            get { return _soloGrid; }
            // Reapplies the current state with null controls, so only the buttons are
            // recalculated.
            set { _soloGrid = value; AccionesBloqueo(null, AccionVar); }
        }

        /// <summary>
        /// Write-only: these change visibility, while AccionesBloqueo changes only the Enabled
        /// flag.
        /// </summary>
        public bool VerBtonNuevo { set { Ver("Nuevo", value); } }
        public bool VerBtonGuardar { set { Ver("Guardar", value); } }
        public bool VerBtonModificar { set { Ver("Modificar", value); } }
        public bool VerBtonEliminar { set { Ver("Eliminar", value); } }
        public bool VerBtonBuscar { set { Ver("Buscar", value); } }
        public bool VerBtonLimpiar { set { Ver("Limpiar", value); } }
        public bool VerBtonImprimir { set { Ver("Imprimir", value); } }
        public bool VerBtonIndice { set { Ver("Indice", value); } }
        public bool VerBtonExportar { set { Ver("Exportar", value); } }
        public bool VerBtonAyuda { set { Ver("Ayuda", value); } }
        public bool VerBtonSalir { set { Ver("Salir", value); } }

        private void Ver(string boton, bool visible)
        {
            utbm_menu.Tools[boton].SharedProps.Visible = visible;
        }

        private void Habilitar(string boton, bool habilitado)
        {
            utbm_menu.Tools[boton].SharedProps.Enabled = habilitado;
        }
        #endregion

        #region Barra de herramientas
        private void utbm_menu_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // Saved before the handler runs, so an override can compare it with the state it
                // moves to.
                UltimaAccion = AccionVar;
                switch (e.Tool.Key)
                {
                    // Accion is set before the override runs so the override can read it. Guardar,
                    // Buscar, Imprimir and the other buttons leave Accion unchanged, and Limpiar
                    // clears it.
                    case "Nuevo": Accion = "NUEVO"; metNuevoFormaBase(); break;
                    case "Guardar": metGuardarFormaBase(); break;
                    case "Modificar": Accion = "MODIFICAR"; metModificarFormaBase(); break;
                    case "Eliminar": Accion = "ELIMINAR"; metEliminarFormaBase(); break;
                    case "Buscar": metBuscarFormaBase(); break;
                    case "Limpiar": Accion = ""; metLimpiarFormaBase(); break;
                    case "Imprimir": metImprimirFormaBase(); break;
                    case "Indice": metIndiceFormaBase(); break;
                    case "Exportar": metExportarFormaBase(); break;
                    case "Ayuda": metAyudaFormaBase(); break;
                    case "Salir": Close(); break;
                }
            }
            catch (Exception error)
            {
                // The failure is shown as status-bar text, not a dialog, and the button state
                // stays as the handler left it.
                mensaje(error.Message);
            }
        }

        public virtual void metNuevoFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metBuscarFormaBase() { }
        /// <summary>
        /// Clears and unlocks every editor, then the Limpiar state locks them again because Limpiar
        /// is not an editing value. The net result is empty, read-only editors with Nuevo and
        /// Buscar enabled.
        /// </summary>
        public virtual void metLimpiarFormaBase() { LimpiarControlesEditables(Controls, true); AccionesBloqueo(Controls, AccionEnum.Limpiar); }
        public virtual void metImprimirFormaBase() { }
        public virtual void metIndiceFormaBase() { }
        public virtual void metExportarFormaBase() { }
        public virtual void metAyudaFormaBase() { }
        #endregion

        #region Bloqueos
        /// <summary>
        /// Deja los botones y los controles editables como corresponde a la acción: al editar
        /// (nuevo, modificar) se habilita Guardar y se desbloquean los controles; en reposo o
        /// consultando se puede crear, buscar, modificar o eliminar y los controles quedan bloqueados;
        /// imprimir, siempre que no se esté editando (las pantallas de reportes no cambian de estado).
        /// </summary>
        public virtual void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accion)
        {
            // Examples: Modificar enables only Guardar and Limpiar. Buscar enables Nuevo,
            // Modificar, Eliminar, Buscar, Imprimir and Limpiar. With SoloGrid, Nuevo, Guardar and
            // Eliminar stay on and Modificar is on except while editing.
            AccionVar = accion;
            bool editando = Editando(accion);
            bool consultando = Consultando(accion);
            Habilitar("Nuevo", !editando || _soloGrid);
            Habilitar("Guardar", editando || _soloGrid);
            Habilitar("Limpiar", true);
            Habilitar("Modificar", !editando && (consultando || _soloGrid));
            Habilitar("Eliminar", (consultando && !editando) || _soloGrid);
            Habilitar("Buscar", !editando);
            Habilitar("Imprimir", !editando);
            // Cargar deja la forma lista para escribir sin pasar a edición (Ingreso rápido de personas).
            if (controls != null && !_soloGrid) BloquearEditables(controls, !editando && accion != AccionEnum.Cargar);
        }

        /// <summary>
        /// States that count as editing: Guardar and Desbloquear count, so after them Guardar stays
        /// enabled and the editors stay editable.
        /// </summary>
        private static bool Editando(AccionEnum accion)
        {
            switch (accion)
            {
                case AccionEnum.NUEVO: case AccionEnum.nuevo:
                case AccionEnum.Adicionar: case AccionEnum.ADICIONAR: case AccionEnum._Adicionar:
                case AccionEnum.Agregar: case AccionEnum.Incrementar: case AccionEnum.Desbloquear:
                case AccionEnum.Guardar: case AccionEnum.GUARDAR: case AccionEnum.Grabar: case AccionEnum.ParaGuardar:
                case AccionEnum.Modificar: case AccionEnum.MODIFICAR: case AccionEnum.modificar:
                case AccionEnum.ModificarAccion: case AccionEnum.Editar: case AccionEnum.EDITAR:
                case AccionEnum.Baneo: case AccionEnum.Aceptar:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// States where a record is on screen: Eliminar and Actualizar count here, so they enable
        /// Modificar and Eliminar and disable Guardar.
        /// </summary>
        private static bool Consultando(AccionEnum accion)
        {
            switch (accion)
            {
                case AccionEnum.Buscar: case AccionEnum.BUSCAR: case AccionEnum.buscar: case AccionEnum.Buscando:
                case AccionEnum.Busqueda: case AccionEnum.BusquedaGrid: case AccionEnum.Consulta:
                case AccionEnum.Consultar: case AccionEnum.CONSULTAR: case AccionEnum.OBTENER: case AccionEnum.Leer:
                case AccionEnum.Imprimir: case AccionEnum.IMPRIMIR: case AccionEnum.Imprime: case AccionEnum.Indice:
                case AccionEnum.Actualizar: case AccionEnum.Inicializar:
                case AccionEnum.Eliminar: case AccionEnum.ELIMINAR: case AccionEnum.ANULAR:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Walks nested containers but does not descend into grids or into a recognised editor's
        /// own children.
        /// </summary>
        private static void BloquearEditables(Control.ControlCollection controls, bool bloquear)
        {
            foreach (Control control in controls)
            {
                // Al editar se habilitan también los editores que el diseñador deja deshabilitados.
                if (SoloLectura(control, bloquear)) { if (!bloquear) control.Enabled = true; }
                else if (!(control is UltraGrid)) BloquearEditables(control.Controls, bloquear);
            }
        }

        /// <summary>
        /// Returns false for anything that is not one of these editors, so the caller recurses into
        /// it as a container. The check box uses Enabled, not ReadOnly.
        /// </summary>
        private static bool SoloLectura(Control control, bool bloquear)
        {
            if (control is TextEditorControlBase texto) texto.ReadOnly = bloquear;
            else if (control is UltraNumericEditor numero) numero.ReadOnly = bloquear;
            else if (control is UltraComboEditor comboEditor) comboEditor.ReadOnly = bloquear;
            else if (control is UltraCombo combo) combo.ReadOnly = bloquear;
            else if (control is UltraDateTimeEditor fecha) fecha.ReadOnly = bloquear;
            else if (control is UltraCheckEditor marca) marca.Enabled = !bloquear;
            else return false;
            return true;
        }

        /// <summary>Estado de cada botón por posición: Nuevo, Guardar, Limpiar, Buscar, Modificar, Eliminar, Imprimir[, Indice]; true lo bloquea.</summary>
        public void BloquearBotones(params bool[] bloqueados)
        {
            // Extra values past the eight buttons are ignored, and a shorter list leaves the
            // remaining buttons unchanged: (false, true) enables Nuevo, disables Guardar and
            // touches nothing else.
            for (int i = 0; i < bloqueados.Length && i < OrdenBotones.Length; i++)
                Habilitar(OrdenBotones[i], !bloqueados[i]);
        }

        public void BloquearElBoton(AccionEnum accion, bool bloquear)
        {
            // States with no button, such as Cargar or Ninguna, change nothing.
            string boton = Boton(accion);
            if (boton != null) Habilitar(boton, !bloquear);
        }

        /// <summary>Si el botón de esa acción está habilitado.</summary>
        public bool BotonHabilitado(AccionEnum accion)
        {
            string boton = Boton(accion);
            // False for a state with no button.
            return boton != null && utbm_menu.Tools[boton].SharedProps.Enabled;
        }

        private static string Boton(AccionEnum accion)
        {
            // The leading underscore is trimmed and case ignored, so Nuevo, NUEVO, nuevo and
            // _Nuevo all map to "Nuevo".
            switch (accion.ToString().ToUpper().TrimStart('_'))
            {
                case "NUEVO": case "ADICIONAR": case "AGREGAR": case "INCREMENTAR": return "Nuevo";
                case "GUARDAR": case "GRABAR": case "PARAGUARDAR": return "Guardar";
                case "MODIFICAR": case "MODIFICARACCION": case "EDITAR": case "ACTUALIZAR": return "Modificar";
                case "ELIMINAR": case "ANULAR": return "Eliminar";
                case "BUSCAR": case "BUSQUEDA": case "CONSULTAR": case "CONSULTA": return "Buscar";
                case "LIMPIAR": case "CANCELAR": return "Limpiar";
                case "IMPRIMIR": case "IMPRIME": return "Imprimir";
                case "INDICE": return "Indice";
            }
            return null;
        }

        public void BloquearControl(Control control, bool bloquear, bool limpiar)
        {
            // Uses Enabled rather than ReadOnly, and clears only this control, not its children.
            control.Enabled = !bloquear;
            if (limpiar) Limpiar(control);
        }

        /// <summary>Vacía los editores; con <paramref name="desbloquear"/> también los deja editables.</summary>
        public void LimpiarControlesEditables(Control.ControlCollection controls, bool desbloquear)
        {
            if (controls == null) return;
            foreach (Control control in controls)
            {
                if (control is UltraGrid) continue;
                // A control that Limpiar does not recognise is treated as a container. Grids are
                // skipped entirely, so their rows survive.
                if (!Limpiar(control)) LimpiarControlesEditables(control.Controls, desbloquear);
                else if (desbloquear) SoloLectura(control, false);
            }
        }

        private static bool Limpiar(Control control)
        {
            // Reset values: text and combos to null, numbers to 0, dates to today, check boxes
            // unchecked.
            if (control is UltraTextEditor texto) { texto.Value = null; return true; }
            if (control is UltraNumericEditor numero) { numero.Value = 0; return true; }
            if (control is UltraComboEditor comboEditor) { comboEditor.Value = null; return true; }
            if (control is UltraCombo combo) { combo.Value = null; return true; }
            if (control is UltraDateTimeEditor fecha) { fecha.Value = DateTime.Today; return true; }
            if (control is UltraCheckEditor marca) { marca.Checked = false; return true; }
            return false;
        }
        #endregion

        #region Mensajes
        public void mensaje(string texto)
        {
            // Replaces the previous message; nothing clears it on its own.
            stb_mensages.Text = texto;
        }

        public void Mensaje(string texto)
        {
            mensaje(texto);
        }

        public bool validar_desicion(string pregunta)
        {
            return validar_desicion(this, pregunta);
        }

        public bool validar_desicion(IWin32Window owner, string pregunta)
        {
            // The dialog title is the form's own caption.
            return MessageBox.Show(owner, pregunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void MostrarSplash(Form owner)
        {
            progressPanel1.Visible = true;
            progressPanel1.BringToFront();
            Cursor = Cursors.WaitCursor;
            // DoEvents lets the panel and cursor repaint before the caller's blocking work;
            // OcultarSplash must follow to restore both.
            Application.DoEvents();
        }

        public void OcultarSplash()
        {
            progressPanel1.Visible = false;
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
