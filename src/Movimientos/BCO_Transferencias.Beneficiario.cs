/*
 * Adds one static string field, CodBenef, to the partial BCO_Transferencias form class.
 */
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using MdlEntidades.Entidades;
using System.Windows.Forms;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos 
{
    public partial class BCO_Transferencias : frm_Base
    {
        /// <summary>
        /// Being static, one value is shared by every form instance and outlives any single form.
        /// </summary>
        public static string CodBenef = "";
    }
}
