/*
 * A Windows Forms editor for one customs record. Header controls are bound to the first table of a
 * DataSet, and goods-line controls plus the MainList grid work on the second table. Each
 * constructor picks a mode: open an existing record by id, open a record and hand its data to
 * Logic.SaveAs, or start a new record from a direction and type. DataBings ties the controls to
 * both tables and keeps one BindingManagerBase for each table, so moving a position moves all
 * controls bound to that table. BtnEnbled switches the new and print buttons as a pair.
 */
using System;
using System.Windows.Forms;
using System.Data;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmCarry : FrmBase
    {
        /// <summary>
        /// Business-logic object for this form. In the copy constructor it receives MySet only
        /// after the record has been retrieved.
        /// </summary>
        private CustomsLogic Logic = new CustomsLogic();
        /// <summary>
        /// DataBings reads Tables[0] as the header row and Tables[1] as the goods lines. The set
        /// must hold at least two tables before binding, or the Tables[1] indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        private DataSet MySet = new DataSet();

        /// <summary>
        /// Null until DataBings runs. After that it is the manager that all header-bound controls
        /// share, because they use the same table object as data source.
        /// </summary>
        private BindingManagerBase CustomsBinding;
        /// <summary>
        /// Position manager for the goods-line table, shared by Txtsortno, qty, prc, amt and the
        /// other line controls. It is null before DataBings.
        /// </summary>
        private BindingManagerBase CustomsDetailBinding;

        public DeleSaveas MyDeleSaveas;

        /// <summary>
        /// Record id from the constructors that take one. The new-record constructor never assigns
        /// it, so it stays 0 there.
        /// </summary>
        private Int64 Customsid;

        /// <summary>
        /// Only the new-record constructor sets isInOut, Type and CusTitle. The other constructors
        /// leave them as empty strings.
        /// </summary>
        private string isInOut = "";
        /// <summary>
        /// Table handed in by the caller. The single-argument constructor leaves it null.
        /// </summary>
        private DataTable TableList;

        private bool DataChanged;
        private string Type = "";
        /// <summary>
        /// Starts as "D". Nothing here changes it.
        /// </summary>
        private string DeclTrnRel = "D";

        private string CusTitle = "";
        private string Subtype="";

        /// <summary>
        /// The fields from here down are designer-created controls; InitializeComponent builds them
        /// before any constructor logic runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridView MainList;
        private DataGridViewTextBoxColumn sortno;
        private DataGridViewTextBoxColumn Dgvgoodno;
        private DataGridViewTextBoxColumn Dgvgoodname;
        private DataGridViewTextBoxColumn Dgvspec;
        private DataGridViewTextBoxColumn Dgvcountry;
        private DataGridViewTextBoxColumn Dgvqty;
        private DataGridViewTextBoxColumn Dgvunit;
        private DataGridViewTextBoxColumn Dgvprc;
        private DataGridViewTextBoxColumn Dgvamt;
        private DataGridViewTextBoxColumn Dgvcur;
        protected ToolStrip MainTool;
        private ToolStripButton btn_close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Btn_Approve;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btn_saveas;
        private ToolStripButton btn_save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btn_newgon;
        private Label label5;
        private Label label28;
        private Label label1;
        private Label label18;
        private MyControls.MyComTextBox remarks;
        private Label label19;
        private MyControls.MyComTextBox tradeunit;
        private MyControls.MyComTextBox tradeunitAddress;
        private MyControls.MyComTextBox OverseasConsignorEname;
        private MyControls.MyComTextBox OverseasConsignorAddress;
        private MyControls.MyComTextBox tradeunitTel;
        private MyControls.MyComTextBox OverseasConsignorTel;
        private MyControls.MyComTextBox consigno;
        private MyControls.MyComTextBox declarationdate;
        private MyControls.MyComTextBox exportdate;
        private MyControls.MyComTextBox customsno;
        private MyControls.MyComTextBox volume;
        private MyControls.MyFlatButton Btn_exportdate;
        private MyControls.MyFlatButton Btn_declarationdate;
        private Label label3;
        private Label label16;
        private Label label12;
        private Label label10;
        private Label label13;
        private Label label9;
        private MyControls.MyComTextBox client_name;
        private Label label11;
        private Label label14;
        private Panel Panel_PdOp;
        private MyControls.MyFlatButton Btn_AddPd;
        private MyControls.MyFlatButton Btn_DelPd;
        private MyControls.MyFlatButton Btn_DownRow;
        private MyControls.MyFlatButton Btn_UpRow;
        private MyControls.MyFlatButton Btn_MoveDown;
        private MyControls.MyFlatButton Btn_MoveUp;
        private MyControls.MyFlatButton Btn_SelectPd;
        private MyControls.MyFlatButton Btn_CopyPd;
        private MyControls.MyFlatButton Btn_InsertPd;
        private Label label37;
        private Label label31;
        private Label label29;
        private MyControls.MyComTextBox Txtsortno;
        private MyControls.MyComTextBox goodno;
        private MyControls.MyComTextBox goodname;
        private Label label44;
        private MyControls.MyComTextBox spec;
        private Label label65;
        private MyControls.MyComTextBox country;
        private Label label38;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private MyControls.MyComTextBox qty;
        private MyControls.MyComTextBox unit;
        private MyControls.MyComTextBox prc;
        private MyControls.MyComTextBox amt;
        private MyControls.MyComTextBox currency;
        private Label label17;
        private MyControls.MyComTextBox packages;
        private Label label23;
        private MyControls.MyComTextBox grossweight;
        private Label label52;
        private MyControls.MyComTextBox ComWeigh;
        private Label Lbl_DespPortCode;
        private MyControls.MyComTextBox SendCity;
        private Label Lbl_ladeport;
        private MyControls.MyComTextBox ToCity;
        private Label label35;
        private MyControls.MyComTextBox woodSx;
        private MyControls.MyPanel MainPanel;
        private MyControls.MyComTextBox Dimensions;
        private Label label2;
        private MyControls.MyComTextBox truckcol;
        private Label label6;
        private Label label4;
        private MyControls.MyComTextBox trucklinktel;
        private Label label7;
        private MyControls.MyComTextBox remark;
        private Label label8;
        private MyControls.MyComTextBox packtype;
        private Label label15;
        private Label label22;
        private Label label21;
        private Label label20;
        private MyControls.MyComTextBox whstel;
        private MyControls.MyComTextBox whsaddress;
        private MyControls.MyComTextBox whsname;
        private MyControls.MyComTextBox carryno;
        private Label label24;
        private MyControls.MyComTextBox deliveryaddress;
        private MyControls.MyComTextBox area;
        private Label label25;
        private ToolStripButton Btn_Print;
        private MyControls.MyComTextBox conveyance;
        private Label label26;

        /// <summary>
        /// Turns new and print on or off together. The other toolbar buttons that the constructors
        /// disable are not touched here.
        /// </summary>
        private void BtnEnbled(bool arg_bool)
        {
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }

        /// <summary>
        /// Binds every header and line control to MySet. Bindings keep a reference to the table
        /// objects present at call time, so if MySet later gets new tables this must run again.
        /// </summary>
        private void DataBings()
        {
            #region 数据绑定

            // Clearing first makes repeat calls possible. WinForms throws if a second binding is
            // added for the same Text property.
            client_name.DataBindings.Clear();
            // With formatting disabled, the column value is shown by plain conversion. It is
            // written back on validation, the default update mode.
            client_name.DataBindings.Add("Text", MySet.Tables[0], "CLIENT_NAME", false);

            remarks.DataBindings.Clear();
            remarks.DataBindings.Add("Text", MySet.Tables[0], "REMARKS", false);

            currency.DataBindings.Clear();
            currency.DataBindings.Add("Text", MySet.Tables[0], "CURRENCY", false);

            tradeunit.DataBindings.Clear();
            tradeunit.DataBindings.Add("Text", MySet.Tables[0], "TRADEUNIT", false);

            declarationdate.DataBindings.Clear();
            declarationdate.DataBindings.Add("Text", MySet.Tables[0], "DECLARATIONDATE", false);

            exportdate.DataBindings.Clear();
            exportdate.DataBindings.Add("Text", MySet.Tables[0], "EXPORTDATE", false);

            customsno.DataBindings.Clear();
            customsno.DataBindings.Add("Text", MySet.Tables[0], "CUSTOMSNO", false);

            consigno.DataBindings.Clear();
            consigno.DataBindings.Add("Text", MySet.Tables[0], "CONSIGNO", false);

            woodSx.DataBindings.Clear();
            woodSx.DataBindings.Add("Text", MySet.Tables[0], "WOODSX", false);
            SendCity.DataBindings.Clear();
            SendCity.DataBindings.Add("Text", MySet.Tables[0], "SENDCITY", false);

            ToCity.DataBindings.Clear();
            ToCity.DataBindings.Add("Text", MySet.Tables[0], "TOCITY", false);

            tradeunitAddress.DataBindings.Clear();
            tradeunitAddress.DataBindings.Add("Text", MySet.Tables[0], "TRADEUNITADDRESS", false);

            tradeunitTel.DataBindings.Clear();
            tradeunitTel.DataBindings.Add("Text", MySet.Tables[0], "TRADEUNITTEL", false);

            OverseasConsignorEname.DataBindings.Clear();
            OverseasConsignorEname.DataBindings.Add("Text", MySet.Tables[0], "EXSHIPPERNAME", false);

            OverseasConsignorEname.DataBindings.Clear();
            OverseasConsignorEname.DataBindings.Add("Text", MySet.Tables[0], "EXSHIPPERNAME", false);

            OverseasConsignorAddress.DataBindings.Clear();
            OverseasConsignorAddress.DataBindings.Add("Text", MySet.Tables[0], "EXSHIPPERADD", false);

            OverseasConsignorTel.DataBindings.Clear();
            OverseasConsignorTel.DataBindings.Add("Text", MySet.Tables[0], "EXSHIPPERTEL", false);


            packages.DataBindings.Clear();
            packages.DataBindings.Add("Text", MySet.Tables[0], "PACKAGES", false);

            grossweight.DataBindings.Clear();
            grossweight.DataBindings.Add("Text", MySet.Tables[0], "GROSSWEIGHT", false);

            ComWeigh.DataBindings.Clear();
            ComWeigh.DataBindings.Add("Text", MySet.Tables[0], "COMWEIGH", false);
            volume.DataBindings.Clear();
            volume.DataBindings.Add("Text", MySet.Tables[0], "VOLUME", false);

            truckcol.DataBindings.Clear();
            truckcol.DataBindings.Add("Text", MySet.Tables[0], "TRUCKCOL", false);
            deliveryaddress.DataBindings.Clear();
            deliveryaddress.DataBindings.Add("Text", MySet.Tables[0], "DELIVERYADDRESS", false);

            trucklinktel.DataBindings.Clear();
            trucklinktel.DataBindings.Add("Text", MySet.Tables[0], "TRUCKLINKTEL", false);

            Dimensions.DataBindings.Clear();
            Dimensions.DataBindings.Add("Text", MySet.Tables[0], "DIMENSIONS", false);

            whsname.DataBindings.Clear();
            whsname.DataBindings.Add("Text", MySet.Tables[0], "WHSNAME", false);

            whsaddress.DataBindings.Clear();
            whsaddress.DataBindings.Add("Text", MySet.Tables[0], "WHSADDRESS", false);

            whstel.DataBindings.Clear();
            whstel.DataBindings.Add("Text", MySet.Tables[0], "WHSTEL", false);


            packtype.DataBindings.Clear();
            packtype.DataBindings.Add("Text", MySet.Tables[0], "PACKTYPE", false);

            carryno.DataBindings.Clear();
            carryno.DataBindings.Add("Text", MySet.Tables[0], "CARRYNO", false);

            area.DataBindings.Clear();
            area.DataBindings.Add("Text", MySet.Tables[0], "AREA", false);
            conveyance.DataBindings.Clear();
            conveyance.DataBindings.Add("Text", MySet.Tables[0], "CONVEYANCE", false);

            // Taken after the header bindings exist, from the same table object they use. This
            // returns the manager whose Position selects the header row being shown.
            CustomsBinding = BindingContext[MySet.Tables[0]];


            #region 品名数据绑定

            Txtsortno.DataBindings.Clear();
            Txtsortno.DataBindings.Add("Text", MySet.Tables[1], "SORTNO", false);

            qty.DataBindings.Clear();
            // Formatted and written back on every keystroke. Empty text stores DBNull, and "N"
            // shows a group separator with the culture's default decimals, e.g. 1234.5 as
            // "1,234.50" in en-US.
            qty.DataBindings.Add("Text", MySet.Tables[1], "QTY", true,
                            DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "N");

            prc.DataBindings.Clear();
            // "N6" shows six decimals, e.g. 0.5 as "0.500000". This keeps unit-price precision
            // that the two-decimal qty and amt boxes would round away.
            prc.DataBindings.Add("Text", MySet.Tables[1], "PRC", true,
                            DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "N6");

            amt.DataBindings.Clear();
            // Same format and null handling as qty. Nothing here computes amt from qty and prc; it
            // is just the stored AMT value.
            amt.DataBindings.Add("Text", MySet.Tables[1], "AMT", true,
                            DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "N");

            goodno.DataBindings.Clear();
            goodno.DataBindings.Add("Text", MySet.Tables[1], "GOODNO", false);

            goodname.DataBindings.Clear();
            goodname.DataBindings.Add("Text", MySet.Tables[1], "GOODNAME", false);

            spec.DataBindings.Clear();
            spec.DataBindings.Add("Text", MySet.Tables[1], "SPEC", false);

            unit.DataBindings.Clear();
            unit.DataBindings.Add("Text", MySet.Tables[1], "UNIT", false);

            country.DataBindings.Clear();
            country.DataBindings.Add("Text", MySet.Tables[1], "COUNTRY", false);

            // This Clear drops the header CURRENCY binding made earlier, so currency ends up
            // following the selected goods line's CURRENCY.
            currency.DataBindings.Clear();
            currency.DataBindings.Add("Text", MySet.Tables[1], "CURRENCY", false);

            // Manager for the goods lines. Moving its Position changes which line the detail text
            // boxes edit.
            CustomsDetailBinding = BindingContext[MySet.Tables[1]];
            #endregion
            #endregion
        }

        /// <summary>
        /// Opens an existing record with a caller table. Approve visibility comes from arg_approve,
        /// and the other buttons keep their designer state.
        /// </summary>
        public FrmCarry(Int64 arg_customid, DataTable arg_table,bool arg_approve)
        {
            InitializeComponent();
            // Must be set before data reaches the grid. Otherwise a column is generated for every
            // DataTable column next to the designer columns (sortno, Dgvgoodno, and the rest).
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            TableList = arg_table;
            Btn_Approve.Visible = arg_approve;
            // The record is retrieved last, after Customsid and TableList are set, so it can use
            // both.
            RetrieveRow();
        }
        /// <summary>
        /// Opens a record by id alone. TableList stays null and Btn_Approve keeps its designer
        /// visibility.
        /// </summary>
        public FrmCarry(Int64 arg_customid)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            RetrieveRow();
        }
        /// <summary>
        /// Retrieves the record, then turns off save-as, new, approve and print before passing
        /// MySet to Logic.SaveAs.
        /// </summary>
        public FrmCarry(Int64 arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            TableList = arg_table;
            // Must come before Logic.SaveAs, so MySet already holds this record's tables when it
            // is handed over.
            RetrieveRow();
            Btn_Approve.Visible = arg_approve;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            Logic.SaveAs(MySet);
        }
        /// <summary>
        /// Starts a new record: no id is given, so Customsid stays 0. The direction and type
        /// strings are stored before Insertrow needs them.
        /// </summary>
        public FrmCarry(string arg_isInOut, string arg_type, string arg_typetex, DataTable arg_table,bool arg_approve)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            isInOut = arg_isInOut;
            Type = arg_type;
            CusTitle = arg_typetex;
            Btn_Approve.Visible = arg_approve;
            // Save-as, new, approve and print all start disabled here. BtnEnbled can re-enable
            // only new and print.
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            TableList = arg_table;
            // Runs last, after the mode fields, title, button states and TableList are in place.
            Insertrow(isInOut);
        }
    }
}
