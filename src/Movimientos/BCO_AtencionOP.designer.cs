namespace MdlCajaBanco.Movimientos
{
    partial class BCO_AtencionOP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto Abonado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_AtencionOP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoCod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoNom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoCod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoNom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoCod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoNom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoCod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoNom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoCod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BcoNom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor a pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Moto Abonado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto Abonado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo Cuota");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fech. Vencimiento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto Abonado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Saldo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn92 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn93 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn94 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn95 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn96 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn97 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn98 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn99 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn100 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn102 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn103 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn104 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn105 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn106 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn107 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No. Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn108 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Monto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn109 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn110 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Banco");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn112 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DET", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cli/Prov", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo Doc.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No Doc.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valor");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ck");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cta Bancaria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No Cheque");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn113 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cli/Prov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn114 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn115 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn116 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn117 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn118 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn119 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn120 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn122 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn123 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cli/Prov");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn124 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn125 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn126 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn130 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn132 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn133 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn134 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn135 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn136 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn137 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn138 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn139 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn140 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn152 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn153 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn154 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn155 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn156 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn157 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn158 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn159 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Cheque");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn160 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn161 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn162 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn163 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn164 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn165 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn166 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn167 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn168 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn169 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn170 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn171 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn172 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn173 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn174 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn175 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn176 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn177 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn178 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn179 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn180 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn181 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn182 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn183 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn184 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn185 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn186 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn187 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn188 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn189 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn190 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Beneficiario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn191 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn192 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn193 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn194 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn195 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn196 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Beneficiario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn197 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn198 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn199 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No Doc.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn200 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha a Pagar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn201 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor O");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn202 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn203 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn204 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cta Bancaria");
            this.CboDoc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.CboMod = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CboCtaBanc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource18 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource13 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource12 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_adjudica = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbo_mov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ctes = new Infragistics.Win.Misc.UltraButton();
            this.label14 = new System.Windows.Forms.Label();
            this.dtp_fecreg = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.context_sp1 = new System.Windows.Forms.ContextMenu();
            this.mnu_nuevo = new System.Windows.Forms.MenuItem();
            this.mnu_eliminar = new System.Windows.Forms.MenuItem();
            this.mnu_busbanc = new System.Windows.Forms.MenuItem();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource9 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource10 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource11 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource14 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource15 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource16 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource17 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uceDistri = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uwg_CXP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource29 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource28 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource27 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource26 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource25 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource24 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource23 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource22 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource20 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource19 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource21 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource8)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjudica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_CXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource21)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 388);
            this.stb_mensages.Size = new System.Drawing.Size(818, 22);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 336);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(818, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 336);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(818, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 361);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(818, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_CXP);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(818, 336);
            // 
            // CboDoc
            // 
            this.CboDoc.CalcManager = this.ultraCalcManager1;
            this.CboDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CboDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.CboDoc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboDoc.Location = new System.Drawing.Point(743, 47);
            this.CboDoc.Name = "CboDoc";
            this.CboDoc.Size = new System.Drawing.Size(35, 22);
            this.CboDoc.TabIndex = 404;
            this.CboDoc.Visible = false;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // CboMod
            // 
            this.CboMod.CalcManager = this.ultraCalcManager1;
            this.CboMod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CboMod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.CboMod.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboMod.Location = new System.Drawing.Point(703, 48);
            this.CboMod.Name = "CboMod";
            this.CboMod.Size = new System.Drawing.Size(34, 22);
            this.CboMod.TabIndex = 406;
            this.CboMod.Visible = false;
            // 
            // CboCtaBanc
            // 
            this.CboCtaBanc.CalcManager = this.ultraCalcManager1;
            this.CboCtaBanc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CboCtaBanc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.CboCtaBanc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboCtaBanc.Location = new System.Drawing.Point(663, 50);
            this.CboCtaBanc.Name = "CboCtaBanc";
            this.CboCtaBanc.Size = new System.Drawing.Size(34, 22);
            this.CboCtaBanc.TabIndex = 405;
            this.CboCtaBanc.Visible = false;
            this.CboCtaBanc.AfterCloseUp += new System.EventHandler(this.CboCtaBanc_AfterCloseUp);
            // 
            // ultraDataSource18
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(double);
            ultraDataColumn5.DataType = typeof(System.DateTime);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            this.ultraDataSource18.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            this.ultraDataSource18.Band.Key = "DET";
            // 
            // ultraDataSource13
            // 
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(double);
            ultraDataColumn10.DataType = typeof(double);
            ultraDataColumn11.DataType = typeof(double);
            ultraDataColumn12.DataType = typeof(double);
            this.ultraDataSource13.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            this.ultraDataSource13.Band.Key = "DET";
            // 
            // ultraDataSource12
            // 
            ultraDataColumn13.DataType = typeof(System.DateTime);
            ultraDataColumn17.DataType = typeof(System.DateTime);
            ultraDataColumn18.DataType = typeof(double);
            this.ultraDataSource12.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            this.ultraDataSource12.Band.Key = "DET";
            // 
            // ultraDataSource8
            // 
            ultraDataColumn20.DataType = typeof(System.DateTime);
            ultraDataColumn21.DataType = typeof(double);
            ultraDataColumn22.DataType = typeof(double);
            this.ultraDataSource8.Band.Columns.AddRange(new object[] {
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22});
            this.ultraDataSource8.Band.Key = "DET";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_adjudica);
            this.groupBox1.Controls.Add(this.cbo_mov);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_ctes);
            this.groupBox1.Controls.Add(this.CboMod);
            this.groupBox1.Controls.Add(this.CboCtaBanc);
            this.groupBox1.Controls.Add(this.CboDoc);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.dtp_fecreg);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(803, 84);
            this.groupBox1.TabIndex = 158;
            this.groupBox1.TabStop = false;
            // 
            // txt_adjudica
            // 
            appearance1.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 8F;
            this.txt_adjudica.Appearance = appearance1;
            this.txt_adjudica.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_adjudica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_adjudica.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.txt_adjudica.Location = new System.Drawing.Point(97, 15);
            this.txt_adjudica.MaxLength = 100;
            this.txt_adjudica.Multiline = true;
            this.txt_adjudica.Name = "txt_adjudica";
            this.txt_adjudica.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_adjudica.OverflowIndicatorImage")));
            this.txt_adjudica.Size = new System.Drawing.Size(700, 23);
            this.txt_adjudica.TabIndex = 380;
            // 
            // cbo_mov
            // 
            appearance2.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.Name = "Courier New";
            appearance2.FontData.SizeInPoints = 8F;
            this.cbo_mov.Appearance = appearance2;
            this.cbo_mov.CalcManager = this.ultraCalcManager1;
            this.cbo_mov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance3.BackColor = System.Drawing.Color.White;
            this.cbo_mov.DisplayLayout.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.cbo_mov.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.LightCyan;
            appearance5.FontData.Name = "Courier New";
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.cbo_mov.DisplayLayout.Override.CellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.FontData.Name = "Lucida Console";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_mov.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.cbo_mov.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            appearance8.FontData.Name = "Times New Roman";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            this.cbo_mov.DisplayLayout.Override.SelectedCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.cbo_mov.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_mov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_mov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.cbo_mov.Location = new System.Drawing.Point(97, 46);
            this.cbo_mov.Name = "cbo_mov";
            this.cbo_mov.Size = new System.Drawing.Size(235, 22);
            this.cbo_mov.TabIndex = 425;
            this.cbo_mov.Tag = "2";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 22);
            this.label1.TabIndex = 426;
            this.label1.Text = "Tip. M. Che.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ctes
            // 
            appearance10.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.btn_ctes.Appearance = appearance10;
            this.btn_ctes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btn_ctes.Location = new System.Drawing.Point(617, 52);
            this.btn_ctes.Name = "btn_ctes";
            appearance11.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            this.btn_ctes.PressedAppearance = appearance11;
            this.btn_ctes.Size = new System.Drawing.Size(24, 22);
            this.btn_ctes.TabIndex = 407;
            this.btn_ctes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn_ctes.Visible = false;
            this.btn_ctes.Click += new System.EventHandler(this.btn_ctes_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 22);
            this.label14.TabIndex = 379;
            this.label14.Text = "Observacion";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_fecreg
            // 
            appearance12.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.FontData.Name = "Courier New";
            appearance12.FontData.SizeInPoints = 8F;
            this.dtp_fecreg.Appearance = appearance12;
            this.dtp_fecreg.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_fecreg.DateButtons.Add(dateButton1);
            this.dtp_fecreg.Location = new System.Drawing.Point(415, 48);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.NonAutoSizeHeight = 23;
            this.dtp_fecreg.Size = new System.Drawing.Size(147, 21);
            this.dtp_fecreg.TabIndex = 345;
            this.dtp_fecreg.TabStop = false;
            this.dtp_fecreg.Value = new System.DateTime(2006, 9, 8, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(350, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 21);
            this.label2.TabIndex = 335;
            this.label2.Text = "Fecha";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraDataSource5
            // 
            ultraDataColumn26.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn26.DataType = typeof(System.DateTime);
            ultraDataColumn27.DataType = typeof(System.DateTime);
            ultraDataColumn28.DataType = typeof(double);
            ultraDataColumn29.DataType = typeof(bool);
            ultraDataColumn30.DataType = typeof(bool);
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30});
            this.ultraDataSource5.Band.Key = "DET";
            // 
            // context_sp1
            // 
            this.context_sp1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnu_nuevo,
            this.mnu_eliminar,
            this.mnu_busbanc});
            // 
            // mnu_nuevo
            // 
            this.mnu_nuevo.Index = 0;
            this.mnu_nuevo.Text = "";
            // 
            // mnu_eliminar
            // 
            this.mnu_eliminar.Index = 1;
            this.mnu_eliminar.Text = "";
            // 
            // mnu_busbanc
            // 
            this.mnu_busbanc.Index = 2;
            this.mnu_busbanc.Text = "";
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn34.DataType = typeof(System.DateTime);
            ultraDataColumn35.DataType = typeof(System.DateTime);
            ultraDataColumn36.DataType = typeof(double);
            ultraDataColumn37.DataType = typeof(bool);
            ultraDataColumn38.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38});
            this.ultraDataSource2.Band.Key = "DET";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn42.DataType = typeof(System.DateTime);
            ultraDataColumn43.DataType = typeof(System.DateTime);
            ultraDataColumn44.DataType = typeof(double);
            ultraDataColumn45.DataType = typeof(byte);
            ultraDataColumn46.DataType = typeof(byte);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46});
            this.ultraDataSource1.Band.Key = "DET";
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn50.DataType = typeof(System.DateTime);
            ultraDataColumn51.DataType = typeof(System.DateTime);
            ultraDataColumn52.DataType = typeof(double);
            ultraDataColumn53.DataType = typeof(bool);
            ultraDataColumn54.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52,
            ultraDataColumn53,
            ultraDataColumn54});
            this.ultraDataSource3.Band.Key = "DET";
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn58.DataType = typeof(System.DateTime);
            ultraDataColumn59.DataType = typeof(System.DateTime);
            ultraDataColumn60.DataType = typeof(double);
            ultraDataColumn61.DataType = typeof(bool);
            ultraDataColumn62.DataType = typeof(bool);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn55,
            ultraDataColumn56,
            ultraDataColumn57,
            ultraDataColumn58,
            ultraDataColumn59,
            ultraDataColumn60,
            ultraDataColumn61,
            ultraDataColumn62});
            this.ultraDataSource4.Band.Key = "DET";
            // 
            // ultraDataSource6
            // 
            this.ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn63,
            ultraDataColumn64,
            ultraDataColumn65});
            this.ultraDataSource6.Band.Key = "DET";
            // 
            // ultraDataSource7
            // 
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70});
            this.ultraDataSource7.Band.Key = "DET";
            // 
            // ultraDataSource9
            // 
            ultraDataColumn72.DataType = typeof(System.DateTime);
            ultraDataColumn73.DataType = typeof(double);
            ultraDataColumn74.DataType = typeof(double);
            this.ultraDataSource9.Band.Columns.AddRange(new object[] {
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76});
            this.ultraDataSource9.Band.Key = "DET";
            // 
            // ultraDataSource10
            // 
            ultraDataColumn78.DataType = typeof(System.DateTime);
            ultraDataColumn79.DataType = typeof(double);
            ultraDataColumn80.DataType = typeof(double);
            this.ultraDataSource10.Band.Columns.AddRange(new object[] {
            ultraDataColumn77,
            ultraDataColumn78,
            ultraDataColumn79,
            ultraDataColumn80,
            ultraDataColumn81,
            ultraDataColumn82});
            this.ultraDataSource10.Band.Key = "DET";
            // 
            // ultraDataSource11
            // 
            ultraDataColumn84.DataType = typeof(System.DateTime);
            ultraDataColumn85.DataType = typeof(double);
            ultraDataColumn86.DataType = typeof(double);
            ultraDataColumn87.DataType = typeof(double);
            ultraDataColumn88.DataType = typeof(double);
            this.ultraDataSource11.Band.Columns.AddRange(new object[] {
            ultraDataColumn83,
            ultraDataColumn84,
            ultraDataColumn85,
            ultraDataColumn86,
            ultraDataColumn87,
            ultraDataColumn88});
            this.ultraDataSource11.Band.Key = "DET";
            // 
            // ultraDataSource14
            // 
            ultraDataColumn90.DataType = typeof(double);
            ultraDataColumn93.DataType = typeof(System.DateTime);
            ultraDataColumn94.DataType = typeof(System.DateTime);
            this.ultraDataSource14.Band.Columns.AddRange(new object[] {
            ultraDataColumn89,
            ultraDataColumn90,
            ultraDataColumn91,
            ultraDataColumn92,
            ultraDataColumn93,
            ultraDataColumn94});
            this.ultraDataSource14.Band.Key = "DET";
            // 
            // ultraDataSource15
            // 
            this.ultraDataSource15.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn96.DataType = typeof(double);
            ultraDataColumn99.DataType = typeof(System.DateTime);
            ultraDataColumn100.DataType = typeof(System.DateTime);
            this.ultraDataSource15.Band.Columns.AddRange(new object[] {
            ultraDataColumn95,
            ultraDataColumn96,
            ultraDataColumn97,
            ultraDataColumn98,
            ultraDataColumn99,
            ultraDataColumn100});
            this.ultraDataSource15.Band.Key = "DET";
            // 
            // ultraDataSource16
            // 
            this.ultraDataSource16.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn102.DataType = typeof(double);
            ultraDataColumn105.DataType = typeof(System.DateTime);
            ultraDataColumn106.DataType = typeof(System.DateTime);
            this.ultraDataSource16.Band.Columns.AddRange(new object[] {
            ultraDataColumn101,
            ultraDataColumn102,
            ultraDataColumn103,
            ultraDataColumn104,
            ultraDataColumn105,
            ultraDataColumn106});
            this.ultraDataSource16.Band.Key = "DET";
            // 
            // ultraDataSource17
            // 
            ultraDataColumn107.DataType = typeof(uint);
            ultraDataColumn108.DataType = typeof(double);
            ultraDataColumn111.DataType = typeof(System.DateTime);
            ultraDataColumn112.DataType = typeof(System.DateTime);
            this.ultraDataSource17.Band.Columns.AddRange(new object[] {
            ultraDataColumn107,
            ultraDataColumn108,
            ultraDataColumn109,
            ultraDataColumn110,
            ultraDataColumn111,
            ultraDataColumn112});
            this.ultraDataSource17.Band.Key = "DET";
            // 
            // uceDistri
            // 
            appearance13.ForeColor = System.Drawing.Color.White;
            this.uceDistri.Appearance = appearance13;
            this.uceDistri.Location = new System.Drawing.Point(5, 9);
            this.uceDistri.Name = "uceDistri";
            this.uceDistri.Size = new System.Drawing.Size(335, 20);
            this.uceDistri.TabIndex = 402;
            this.uceDistri.Text = "DISTRIBUIR VALOR AL HACER CLICK EN LA COLUMNA";
            // 
            // uwg_CXP
            // 
            this.uwg_CXP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.uwg_CXP.CalcManager = this.ultraCalcManager1;
            this.uwg_CXP.DataSource = this.ultraDataSource29;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.uwg_CXP.DisplayLayout.Appearance = appearance14;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Width = 97;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn16.EditorControl = this.CboDoc;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn16.Width = 78;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 60;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Width = 106;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance15;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn20.EditorControl = this.CboMod;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn20.Width = 54;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Width = 103;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn22.DefaultCellValue = "False";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 23;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.DefaultCellValue = "";
            ultraGridColumn23.EditorControl = this.CboCtaBanc;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn23.Width = 98;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.DefaultCellValue = "";
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn24.Width = 94;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand1.SummaryFooterCaption = "Total";
            this.uwg_CXP.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_CXP.DisplayLayout.InterBandSpacing = 10;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.uwg_CXP.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_CXP.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.uwg_CXP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_CXP.DisplayLayout.Override.RowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwg_CXP.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.uwg_CXP.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_CXP.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.uwg_CXP.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.uwg_CXP.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_CXP.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_CXP.Font = new System.Drawing.Font("Courier New", 9F);
            this.uwg_CXP.Location = new System.Drawing.Point(3, 95);
            this.uwg_CXP.Name = "uwg_CXP";
            this.uwg_CXP.Size = new System.Drawing.Size(803, 235);
            this.uwg_CXP.TabIndex = 402;
            this.uwg_CXP.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_CXP_ClickCellButton);
            this.uwg_CXP.AfterRowsDeleted += new System.EventHandler(this.uwg_CXP_AfterRowsDeleted);
            this.uwg_CXP.Click += new System.EventHandler(this.uwg_CXP_Click);
            this.uwg_CXP.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_CXP_BeforeRowsDeleted);
            // 
            // ultraDataSource29
            // 
            ultraDataColumn116.DataType = typeof(System.DateTime);
            ultraDataColumn117.DataType = typeof(double);
            ultraDataColumn120.DataType = typeof(bool);
            this.ultraDataSource29.Band.Columns.AddRange(new object[] {
            ultraDataColumn113,
            ultraDataColumn114,
            ultraDataColumn115,
            ultraDataColumn116,
            ultraDataColumn117,
            ultraDataColumn118,
            ultraDataColumn119,
            ultraDataColumn120,
            ultraDataColumn121,
            ultraDataColumn122});
            this.ultraDataSource29.Band.Key = "DET";
            // 
            // ultraDataSource28
            // 
            ultraDataColumn126.DataType = typeof(System.DateTime);
            ultraDataColumn127.DataType = typeof(double);
            ultraDataColumn130.DataType = typeof(bool);
            this.ultraDataSource28.Band.Columns.AddRange(new object[] {
            ultraDataColumn123,
            ultraDataColumn124,
            ultraDataColumn125,
            ultraDataColumn126,
            ultraDataColumn127,
            ultraDataColumn128,
            ultraDataColumn129,
            ultraDataColumn130,
            ultraDataColumn131,
            ultraDataColumn132});
            this.ultraDataSource28.Band.Key = "DET";
            // 
            // ultraDataSource27
            // 
            ultraDataColumn135.DataType = typeof(System.DateTime);
            ultraDataColumn136.DataType = typeof(double);
            ultraDataColumn139.DataType = typeof(bool);
            this.ultraDataSource27.Band.Columns.AddRange(new object[] {
            ultraDataColumn133,
            ultraDataColumn134,
            ultraDataColumn135,
            ultraDataColumn136,
            ultraDataColumn137,
            ultraDataColumn138,
            ultraDataColumn139,
            ultraDataColumn140,
            ultraDataColumn141});
            this.ultraDataSource27.Band.Key = "DET";
            // 
            // ultraDataSource26
            // 
            ultraDataColumn144.DataType = typeof(System.DateTime);
            ultraDataColumn145.DataType = typeof(double);
            ultraDataColumn148.DataType = typeof(bool);
            ultraDataColumn148.DefaultValue = false;
            ultraDataColumn150.DefaultValue = "";
            this.ultraDataSource26.Band.Columns.AddRange(new object[] {
            ultraDataColumn142,
            ultraDataColumn143,
            ultraDataColumn144,
            ultraDataColumn145,
            ultraDataColumn146,
            ultraDataColumn147,
            ultraDataColumn148,
            ultraDataColumn149,
            ultraDataColumn150});
            this.ultraDataSource26.Band.Key = "DET";
            // 
            // ultraDataSource25
            // 
            ultraDataColumn153.DataType = typeof(System.DateTime);
            ultraDataColumn154.DataType = typeof(double);
            ultraDataColumn155.DataType = typeof(int);
            ultraDataColumn157.DataType = typeof(bool);
            ultraDataColumn157.DefaultValue = false;
            ultraDataColumn159.DefaultValue = "";
            this.ultraDataSource25.Band.Columns.AddRange(new object[] {
            ultraDataColumn151,
            ultraDataColumn152,
            ultraDataColumn153,
            ultraDataColumn154,
            ultraDataColumn155,
            ultraDataColumn156,
            ultraDataColumn157,
            ultraDataColumn158,
            ultraDataColumn159});
            this.ultraDataSource25.Band.Key = "DET";
            // 
            // ultraDataSource24
            // 
            ultraDataColumn162.DataType = typeof(System.DateTime);
            ultraDataColumn163.DataType = typeof(double);
            ultraDataColumn164.DataType = typeof(short);
            ultraDataColumn166.DataType = typeof(bool);
            this.ultraDataSource24.Band.Columns.AddRange(new object[] {
            ultraDataColumn160,
            ultraDataColumn161,
            ultraDataColumn162,
            ultraDataColumn163,
            ultraDataColumn164,
            ultraDataColumn165,
            ultraDataColumn166,
            ultraDataColumn167});
            this.ultraDataSource24.Band.Key = "DET";
            // 
            // ultraDataSource23
            // 
            ultraDataColumn170.DataType = typeof(System.DateTime);
            ultraDataColumn171.DataType = typeof(double);
            ultraDataColumn174.DataType = typeof(bool);
            this.ultraDataSource23.Band.Columns.AddRange(new object[] {
            ultraDataColumn168,
            ultraDataColumn169,
            ultraDataColumn170,
            ultraDataColumn171,
            ultraDataColumn172,
            ultraDataColumn173,
            ultraDataColumn174,
            ultraDataColumn175});
            this.ultraDataSource23.Band.Key = "DET";
            // 
            // ultraDataSource22
            // 
            ultraDataColumn178.DataType = typeof(double);
            ultraDataColumn179.DataType = typeof(double);
            ultraDataColumn182.DataType = typeof(bool);
            ultraDataColumn183.DataType = typeof(double);
            this.ultraDataSource22.Band.Columns.AddRange(new object[] {
            ultraDataColumn176,
            ultraDataColumn177,
            ultraDataColumn178,
            ultraDataColumn179,
            ultraDataColumn180,
            ultraDataColumn181,
            ultraDataColumn182,
            ultraDataColumn183});
            this.ultraDataSource22.Band.Key = "DET";
            // 
            // ultraDataSource20
            // 
            ultraDataColumn186.DataType = typeof(double);
            ultraDataColumn187.DataType = typeof(double);
            ultraDataColumn190.DataType = typeof(double);
            ultraDataColumn191.DataType = typeof(double);
            this.ultraDataSource20.Band.Columns.AddRange(new object[] {
            ultraDataColumn184,
            ultraDataColumn185,
            ultraDataColumn186,
            ultraDataColumn187,
            ultraDataColumn188,
            ultraDataColumn189,
            ultraDataColumn190,
            ultraDataColumn191});
            this.ultraDataSource20.Band.Key = "DET";
            // 
            // ultraDataSource19
            // 
            ultraDataColumn194.DataType = typeof(double);
            ultraDataColumn195.DataType = typeof(double);
            ultraDataColumn196.DataType = typeof(double);
            ultraDataColumn197.DataType = typeof(double);
            this.ultraDataSource19.Band.Columns.AddRange(new object[] {
            ultraDataColumn192,
            ultraDataColumn193,
            ultraDataColumn194,
            ultraDataColumn195,
            ultraDataColumn196,
            ultraDataColumn197});
            this.ultraDataSource19.Band.Key = "DET";
            // 
            // ultraDataSource21
            // 
            ultraDataColumn200.DataType = typeof(double);
            ultraDataColumn201.DataType = typeof(double);
            ultraDataColumn204.DataType = typeof(double);
            this.ultraDataSource21.Band.Columns.AddRange(new object[] {
            ultraDataColumn198,
            ultraDataColumn199,
            ultraDataColumn200,
            ultraDataColumn201,
            ultraDataColumn202,
            ultraDataColumn203,
            ultraDataColumn204});
            this.ultraDataSource21.Band.Key = "DET";
            // 
            // BCO_AtencionOP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(818, 410);
            this.Name = "BCO_AtencionOP";
            this.Text = "Atencion de O/P";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource8)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjudica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_CXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource21)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtp_fecreg;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_adjudica;
        private System.Windows.Forms.ContextMenu context_sp1;
        private System.Windows.Forms.MenuItem mnu_nuevo;
        private System.Windows.Forms.MenuItem mnu_eliminar;
        private System.Windows.Forms.MenuItem mnu_busbanc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource8;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource9;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource11;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource10;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource12;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource13;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource14;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource15;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource16;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource17;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDistri;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_CXP;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource20;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource19;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource21;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource22;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboDoc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource23;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboCtaBanc;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboMod;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource24;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource25;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource26;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource27;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraButton btn_ctes;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource28;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource29;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_mov;
    }
}
