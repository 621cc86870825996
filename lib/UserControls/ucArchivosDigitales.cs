using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ModeloDeDatos;
using Utilidad;

namespace UserControls
{
    /// <summary>
    /// Archivos adjuntos de un documento: la pantalla llena <see cref="Dt"/> con los guardados y lo manda a
    /// grabar (tabla InsertaDocumentosAdjuntos); el usuario agrega archivos del disco, los abre o los quita.
    /// </summary>
    public class ucArchivosDigitales : UserControl
    {
        /// <summary>Lista de los archivos (nombre, extensión y tamaño).</summary>
        public GridControl gcArchivos = new GridControl { Dock = DockStyle.Fill };

        private readonly Button btnAgregar = new Button { Text = "Agregar archivo", AutoSize = true };
        private readonly Button btnAbrir = new Button { Text = "Abrir", AutoSize = true };
        private readonly Button btnQuitar = new Button { Text = "Quitar", AutoSize = true };
        private readonly DataTable _vista = new DataTable("Archivos");
        private DataTable _dt;

        public ucArchivosDigitales()
        {
            _vista.Columns.Add("Nombre", typeof(string));
            _vista.Columns.Add("Extensión", typeof(string));
            _vista.Columns.Add("Tamaño (KB)", typeof(decimal));
            var botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            botones.Controls.AddRange(new Control[] { btnAgregar, btnAbrir, btnQuitar });
            Controls.Add(gcArchivos);
            Controls.Add(botones);
            Size = new Size(400, 250);
            gcArchivos.DataSource = _vista;
            btnAgregar.Click += (s, e) => Ejecutar(AgregarArchivo);
            btnAbrir.Click += (s, e) => Ejecutar(AbrirArchivo);
            btnQuitar.Click += (s, e) => Ejecutar(QuitarArchivo);
        }

        /// <summary>Compañía con que se marcan los archivos que se agregan.</summary>
        public string Cia { private get; set; }
        /// <summary>Código del documento con que se marcan los archivos que se agregan.</summary>
        public string Cod { private get; set; }
        /// <summary>Tipo de documento con que se marcan los archivos que se agregan.</summary>
        public string Doc { private get; set; }
        /// <summary>Sucursal con que se marcan los archivos que se agregan.</summary>
        public long Suc { private get; set; }

        /// <summary>
        /// Archivos del documento: id, cia, suc, doc, cod, nombre, extension, archivo, modulo, accion (el orden de
        /// InsertaDocumentosAdjuntos). Null hasta <see cref="CargarTabla"/>.
        /// </summary>
        public DataTable Dt
        {
            get { return _dt; }
        }

        /// <summary>Crea la tabla de archivos vacía.</summary>
        public void CargarTabla()
        {
            if (_dt != null)
            {
                _dt.RowChanged -= Dt_Cambio;
                _dt.RowDeleted -= Dt_Cambio;
                _dt.TableCleared -= Dt_Limpiada;
            }
            _dt = new DataTable("InsertaDocumentosAdjuntos");
            _dt.Columns.Add("id", typeof(long));
            _dt.Columns.Add("cia", typeof(string));
            _dt.Columns.Add("suc", typeof(long));
            _dt.Columns.Add("doc", typeof(string));
            _dt.Columns.Add("cod", typeof(string));
            _dt.Columns.Add("nombre", typeof(string));
            _dt.Columns.Add("extension", typeof(string));
            _dt.Columns.Add("archivo", typeof(byte[]));
            _dt.Columns.Add("modulo", typeof(string));
            _dt.Columns.Add("accion", typeof(string));
            _dt.RowChanged += Dt_Cambio;
            _dt.RowDeleted += Dt_Cambio;
            _dt.TableCleared += Dt_Limpiada;
            Mostrar();
        }

        private void Dt_Cambio(object sender, DataRowChangeEventArgs e) { Mostrar(); }
        private void Dt_Limpiada(object sender, DataTableClearEventArgs e) { Mostrar(); }

        /// <summary>Rehace la lista visible, en el orden de las filas de Dt.</summary>
        private void Mostrar()
        {
            _vista.Rows.Clear();
            if (_dt != null)
                foreach (DataRow fila in _dt.Rows)
                {
                    if (fila.RowState == DataRowState.Deleted) continue;
                    byte[] contenido = fila["archivo"] as byte[];
                    _vista.Rows.Add(fila["nombre"], fila["extension"], contenido == null ? 0m : Math.Round(contenido.Length / 1024m, 1));
                }
            _vista.AcceptChanges();
            gcArchivos.RefreshDataSource();
        }

        private void AgregarArchivo()
        {
            using (var dialogo = new OpenFileDialog { Title = "Agregar archivo", Multiselect = true })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                if (_dt == null) CargarTabla();
                foreach (string ruta in dialogo.FileNames)
                {
                    DataRow fila = _dt.NewRow();
                    fila["cia"] = (object)Cia ?? DBNull.Value;
                    fila["suc"] = Suc;
                    fila["doc"] = (object)Doc ?? DBNull.Value;
                    fila["cod"] = (object)Cod ?? DBNull.Value;
                    fila["nombre"] = Path.GetFileNameWithoutExtension(ruta);
                    fila["extension"] = Path.GetExtension(ruta);
                    fila["archivo"] = File.ReadAllBytes(ruta);
                    fila["modulo"] = "BCO";
                    fila["accion"] = "N";
                    _dt.Rows.Add(fila);
                }
            }
        }

        /// <summary>Copia el archivo elegido a la carpeta temporal y lo abre con el programa del sistema.</summary>
        private void AbrirArchivo()
        {
            DataRow fila = FilaElegida();
            if (fila == null) return;
            byte[] contenido = fila["archivo"] as byte[];
            if (contenido == null) { MessageBox.Show("El archivo no tiene contenido", "Archivos", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            string ruta = Path.Combine(Path.GetTempPath(), Convert.ToString(fila["nombre"]) + Convert.ToString(fila["extension"]));
            File.WriteAllBytes(ruta, contenido);
            try
            {
                Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
            }
            catch (Exception)
            {
                MessageBox.Show("El archivo se guardó en " + ruta, "Archivos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Quita el archivo elegido; uno ya guardado se borra de la base, con confirmación.</summary>
        private void QuitarArchivo()
        {
            DataRow fila = FilaElegida();
            if (fila == null) return;
            long id = fila["id"] is DBNull ? 0 : Convert.ToInt64(fila["id"]);
            if (id > 0)
            {
                if (MessageBox.Show("El archivo " + fila["nombre"] + " está guardado con el documento y se eliminará. ¿Desea continuar?",
                        "Archivos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion).EliminarArchivo(id);
            }
            _dt.Rows.Remove(fila);
        }

        /// <summary>La fila de Dt que corresponde a la fila actual de la lista.</summary>
        private DataRow FilaElegida()
        {
            if (_dt == null || _vista.Rows.Count == 0) return null;
            int posicion = BindingContext == null ? 0 : BindingContext[_vista].Position;
            int i = 0;
            foreach (DataRow fila in _dt.Rows)
            {
                if (fila.RowState == DataRowState.Deleted) continue;
                if (i++ == Math.Max(0, posicion)) return fila;
            }
            return null;
        }

        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Archivos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
