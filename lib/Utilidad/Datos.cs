using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    /// <summary>Ayudas para grillas, combos y DataSets que usan todas las pantallas.</summary>
    public static class Datos
    {
        /// <summary>Las columnas indicadas deben tener valor en cada fila; si falta uno se avisa, se activa la celda y se devuelve false.</summary>
        public static bool ValidarUltraGrid(UltraGrid grid, int banda, params int[] columnas)
        {
            foreach (UltraGridRow fila in grid.DisplayLayout.Bands[banda].Layout.Rows)
            {
                foreach (int columna in columnas)
                {
                    UltraGridCell celda = fila.Cells[columna];
                    if (celda.Value == null || celda.Value is DBNull || celda.Value.ToString().Trim().Length == 0)
                    {
                        grid.ActiveCell = celda;
                        MessageBox.Show("Ingrese " + celda.Column.Header.Caption + " en la fila " + (fila.Index + 1),
                            "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>Bloquea o desbloquea para edición las filas que la grilla tiene ahora; las que se agreguen después quedan editables.</summary>
        public static void BloquearUltraWinGrid(UltraGrid grid, int banda, bool bloquear)
        {
            foreach (UltraGridRow fila in grid.DisplayLayout.Bands[banda].Layout.Rows)
                fila.Activation = bloquear ? Activation.NoEdit : Activation.AllowEdit;
        }

        public static void BloquearColUltraWinGrid(UltraGrid grid, int banda, int columna, bool bloquear)
        {
            grid.DisplayLayout.Bands[banda].Columns[columna].CellActivation = bloquear ? Activation.NoEdit : Activation.AllowEdit;
        }

        /// <summary>Quita las filas de la tabla que muestra la grilla (atada a un UltraDataSource: vuelve a atarla, vacía).</summary>
        public static void LimpiarUltraGrid(UltraGrid grid)
        {
            DataTable tabla = grid.DataSource is DataSet ds ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : grid.DataSource as DataTable;
            if (tabla != null) tabla.Rows.Clear();
            // Sobre un UltraDataSource la grilla vuelve a enlazarse, y cada enlace empieza sin filas.
            else if (grid.DataSource is Infragistics.Win.UltraWinDataSource.UltraDataSource) grid.DataSource = grid.DataSource;
        }

        public static void CargarCombo(Traer_FiltradoHandler traer, UltraCombo combo, string procedimiento, object[] parametros, int tabla, string mostrar, string valor)
        {
            CargarCombo(combo, traer(procedimiento, parametros), tabla, mostrar, valor);
        }

        public static void CargarCombo(Traer_FiltradoHandler traer, UltraComboEditor combo, string procedimiento, object[] parametros, int tabla, string mostrar, string valor)
        {
            combo.DataSource = traer(procedimiento, parametros).Tables[tabla];
            combo.DisplayMember = mostrar;
            combo.ValueMember = valor;
        }

        public static void CargarCombo(UltraCombo combo, DataSet datos, int tabla, string mostrar, string valor)
        {
            combo.DataSource = datos.Tables[tabla];
            combo.DisplayMember = mostrar;
            combo.ValueMember = valor;
        }

        /// <summary>Carga el combo con las filas de la tabla que cumplen el filtro (vacío: todas).</summary>
        public static void CargarCombo(UltraCombo combo, DataTable datos, string filtro, string mostrar, string valor)
        {
            combo.DataSource = new DataView(datos) { RowFilter = filtro ?? "" }.ToTable();
            combo.DisplayMember = mostrar;
            combo.ValueMember = valor;
        }

        /// <summary>Agrega una fila con los valores por posición de columna.</summary>
        public static void InsertarDataRow(DataSet datos, int tabla, object[] valores)
        {
            DataRow fila = datos.Tables[tabla].NewRow();
            for (int i = 0; i < valores.Length; i++) fila[i] = valores[i] ?? DBNull.Value;
            datos.Tables[tabla].Rows.Add(fila);
        }

        /// <summary>La palabra de acción que viaja a los procedimientos según el estado de la fila; "" si no cambió.</summary>
        public static string AccionRow(DataRowState estado)
        {
            switch (estado)
            {
                case DataRowState.Added: return "NUEVO";
                case DataRowState.Modified: return "MODIFICAR";
                case DataRowState.Deleted: return "ELIMINAR";
                default: return "";
            }
        }

        public static object RetornarValCombo(UltraCombo combo)
        {
            return combo.Value;
        }

        public static bool ValidarDecision(IWin32Window owner, string pregunta)
        {
            return MessageBox.Show(owner, pregunta, "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Dirección IPv4 de esta máquina.</summary>
        public static string HostIp()
        {
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(d => d.AddressFamily == AddressFamily.InterNetwork);
            return (ip ?? IPAddress.Loopback).ToString();
        }

        public static bool ValidarEmail(string email)
        {
            return email != null && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
