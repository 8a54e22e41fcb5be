namespace Erp.UI.Proc.ARTaxConfirmProc
{
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private Erp.BO.ARInvoiceDataSet listData;

        /// <summary>
        /// Constructor
        /// </summary>
        public ListPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get { return this.grdList; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvcTax", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Percent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Manual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangeTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReverseCharge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1ReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2ReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3ReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CollectionType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timing");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExemptType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExemptPercent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResolutionNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResolutionDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDefTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DefTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DefTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DefTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDefTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DefTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DefTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DefTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManAdd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DedTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDedTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DedTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DedTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DedTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECAcquisitionSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1FixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2FixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3FixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateTextCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefTaxDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxFuture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STPProcessed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencySwitch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplaySymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDisplaySymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DspTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DspTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DspTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DspTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DspTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DspTaxableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DspReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DspReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DspReportableAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateCodeAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescCollectionType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DspFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DspFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DspFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspFixedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1DspTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2DspTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3DspTaxAmtVar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NeedConfirmation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyConfirmDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmDocType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmLegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceLineLineDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumTermsCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumCardMemberName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesTaxDescDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.listData = new Erp.BO.ARInvoiceDataSet();
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // listData
            // 
            this.listData.DataSetName = "ARInvoiceDataSet";
            this.listData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdList
            // 
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "InvcTax";
            this.grdList.DataSource = this.listData;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 122;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 110;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 111;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 112;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 113;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 114;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 27;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 29;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 31;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 33;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 35;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 42;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 44;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 46;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 48;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 50;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 52;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 54;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 56;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 58;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 60;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 115;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 116;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 117;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 13;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 14;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 15;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 16;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 17;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 18;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 19;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 126;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 20;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 127;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 118;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 119;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 21;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 22;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 23;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 24;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 25;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 26;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 120;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 28;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 30;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 32;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 34;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 36;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 37;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 38;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 39;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 40;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 41;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 43;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 45;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 47;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 49;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 51;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 53;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 55;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 57;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 59;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 61;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 62;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 64;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 121;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 65;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 66;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 67;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 68;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 69;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 70;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 71;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 72;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 73;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 74;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 8;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 123;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 124;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 75;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 125;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 76;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 77;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 128;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 78;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 79;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 80;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 81;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 63;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 129;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 130;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 131;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 82;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 83;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 84;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 85;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 86;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 87;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 88;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 89;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 90;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 91;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 92;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 93;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 94;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 95;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 96;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 97;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 98;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 99;
            ultraGridColumn122.Hidden = true;
            resources.ApplyResources(ultraGridColumn123.Header, "ultraGridColumn258.Header");
            ultraGridColumn123.Header.VisiblePosition = 100;
            ultraGridColumn123.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn124.Header, "ultraGridColumn259.Header");
            ultraGridColumn124.Header.VisiblePosition = 101;
            ultraGridColumn124.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn125.Header, "ultraGridColumn260.Header");
            ultraGridColumn125.Header.VisiblePosition = 102;
            ultraGridColumn125.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn126.Header, "ultraGridColumn261.Header");
            ultraGridColumn126.Header.VisiblePosition = 103;
            ultraGridColumn126.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn127.Header, "ultraGridColumn262.Header");
            ultraGridColumn127.Header.VisiblePosition = 104;
            ultraGridColumn127.ForceApplyResources = "Header";
            ultraGridColumn128.Header.VisiblePosition = 105;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 106;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 107;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 108;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 109;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 133;
            ultraGridColumn133.Hidden = true;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "InvcTax";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(504, 344);
            this.grdList.TabIndex = 0;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // ListPanel
            // 
            this.Controls.Add(this.grdList);
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(520, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Ice.Lib.Framework.EpiUltraGrid grdList;

    }
}
