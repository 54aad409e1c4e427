/*
 * A Windows Forms editor for one customs record, kept in a DataSet whose table 0 holds the header
 * row and table 1 the line items. Each constructor builds the controls, turns off automatic grid
 * columns and then either loads an existing record through RetrieveRow or starts a new one through
 * Insertrow. RetrieveRow replaces MySet with the DataSet from CustomsLogic, shows table 1 in the
 * grid and calls DataBings, which ties the header text boxes to table 0 and the item text boxes to
 * table 1. It then copies several header values into string fields. The data must be loaded before
 * DataBings runs, because the initial MySet has no tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GlobaVariable;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// Business-logic object that both loads the record (RetrieveRow) and receives the loaded
        /// DataSet in the copy constructor (SaveAs).
        /// </summary>
        private customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        /// <summary>
        /// Starts as an empty DataSet with no tables, so reading Tables[0] before RetrieveRow
        /// replaces it would throw.
        /// </summary>
        private DataSet MySet = new DataSet();
        /// <summary>
        /// Position manager for the header table. Every control bound to MySet.Tables[0] shares it,
        /// so moving its Position changes the row they all show.
        /// </summary>
        private BindingManagerBase CustomsBinding;
        /// <summary>
        /// Position manager for the item table. It is shared by the item text boxes and, because
        /// MainList uses the same table as its DataSource, by the grid as well, so selecting a grid
        /// row fills the item fields.
        /// </summary>
        private BindingManagerBase CustomsDetailBinding;
        public DeleSaveas MyDeleSaveas;
        /// <summary>
        /// Stays 0 in the new-record constructor, which never assigns it. The other constructors
        /// set it before loading.
        /// </summary>
        private long Customsid;
        /// <summary>
        /// Filled either from the new-record constructor argument or, after loading, from the
        /// header row's customstypeid column.
        /// </summary>
        private string isInOut = "";
        private string Type = "";
        /// <summary>
        /// This default remains only on the new-record path. RetrieveRow overwrites it with the
        /// header row's DeclTrnRel value.
        /// </summary>
        private string DeclTrnRel = "1 0 ";
        private string CusTitle = "";
        private string Subtype = "";
        private DataTable TableList;
        private bool DataChanged;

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
        private ToolStripDropDownButton Btn_Print;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Btn_Approve;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btn_saveas;
        private ToolStripButton btn_save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btn_newgon;
        private Label label5;
        private Label label28;
        private Label label6;
        private Label label1;
        private Label label18;
        private MyComTextBox remarks;
        private Label label19;
        private MyComTextBox tradeunit;
        private MyComTextBox tradeunitAddress;
        private MyComTextBox OverseasConsignorEname;
        private MyComTextBox OverseasConsignorAddress;
        private MyComTextBox tradeunitTel;
        private MyComTextBox OverseasConsignorTel;
        private MyComTextBox consigno;
        private MyComTextBox declarationdate;
        private MyComTextBox exportdate;
        private MyComTextBox isCheck;
        private MyComTextBox customsno;
        private MyComTextBox volume;
        private MyFlatButton Btn_exportdate;
        private MyFlatButton Btn_declarationdate;
        private Label label3;
        private Label label2;
        private Label label16;
        private Label label12;
        private Label label10;
        private Label label13;
        private Label label9;
        private MyComTextBox client_name;
        private Label label11;
        private Label label14;
        private Panel Panel_PdOp;
        private MyFlatButton Btn_AddPd;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_DownRow;
        private MyFlatButton Btn_UpRow;
        private MyFlatButton Btn_MoveDown;
        private MyFlatButton Btn_MoveUp;
        private MyFlatButton Btn_SelectPd;
        private MyFlatButton Btn_CopyPd;
        private MyFlatButton Btn_InsertPd;
        private Label label37;
        private Label label31;
        private Label label29;
        private MyComTextBox Txtsortno;
        private MyComTextBox goodno;
        private MyComTextBox goodname;
        private Label label44;
        private MyComTextBox spec;
        private Label label65;
        private MyComTextBox country;
        private Label label38;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private MyComTextBox qty;
        private MyComTextBox unit;
        private MyComTextBox prc;
        private MyComTextBox amt;
        private MyComTextBox currency;
        private MyComTextBox whsname;
        private Label label17;
        private MyComTextBox packages;
        private Label label23;
        private MyComTextBox grossweight;
        private Label label52;
        private MyComTextBox ComWeigh;
        private Label Lbl_DespPortCode;
        private MyComTextBox DespPortCode;
        private Label Lbl_ladeport;
        private MyComTextBox EntyPortCode;
        private Label label35;
        private MyComTextBox woodSx;
        private MyPanel MainPanel;
        private MyComTextBox remark;
        private Label label4;
        private Label label8;
        private Label label7;
        private MyComTextBox whstel;
        private MyComTextBox whsaddress;
        private MyComTextBox Dimensions;
        private Label label15;
        private MyComTextBox yfmqc;
        private Label label21;
        private MyComTextBox ysmqc;
        private Label label20;
        private Label label22;
        private MyComTextBox containerno;

        /// <summary>
        /// Switches only the new-record and print buttons on or off. Save, save-as and approve are
        /// not affected.
        /// </summary>
        private void BtnEnbled(bool arg_bool)
        {
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }


        /// <summary>
        /// Rebinds every field control to the current MySet. Each Clear comes before its Add so
        /// that calling this again after MySet is replaced does not fail with two bindings on the
        /// same Text property.
        /// </summary>
        private void DataBings()
        {
            this.client_name.DataBindings.Clear();
            // Header fields bind to table 0. With a single header row, they all show that row.
            this.client_name.DataBindings.Add(new Binding("Text", MySet.Tables[0], "client_name"));
            this.remarks.DataBindings.Clear();
            this.remarks.DataBindings.Add(new Binding("Text", MySet.Tables[0], "remark"));
            this.currency.DataBindings.Clear();
            this.currency.DataBindings.Add(new Binding("Text", MySet.Tables[0], "currency"));
            this.tradeunit.DataBindings.Clear();
            this.tradeunit.DataBindings.Add(new Binding("Text", MySet.Tables[0], "tradeunit"));
            this.isCheck.DataBindings.Clear();
            this.isCheck.DataBindings.Add(new Binding("Text", MySet.Tables[0], "isCheck"));
            this.declarationdate.DataBindings.Clear();
            this.declarationdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "declarationdate"));
            this.exportdate.DataBindings.Clear();
            this.exportdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "exportdate"));
            this.customsno.DataBindings.Clear();
            this.customsno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "customsno"));
            this.consigno.DataBindings.Clear();
            this.consigno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "consigno"));
            this.woodSx.DataBindings.Clear();
            this.woodSx.DataBindings.Add(new Binding("Text", MySet.Tables[0], "wood_sx"));
            this.DespPortCode.DataBindings.Clear();
            this.DespPortCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DespPortCode"));
            this.EntyPortCode.DataBindings.Clear();
            this.EntyPortCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EntyPortCode"));
            this.whsname.DataBindings.Clear();
            this.whsname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whsname"));
            this.tradeunitAddress.DataBindings.Clear();
            this.tradeunitAddress.DataBindings.Add(new Binding("Text", MySet.Tables[0], "tradeunit_address"));
            this.tradeunitTel.DataBindings.Clear();
            this.tradeunitTel.DataBindings.Add(new Binding("Text", MySet.Tables[0], "tradeunit_tel"));
            this.OverseasConsignorEname.DataBindings.Clear();
            this.OverseasConsignorEname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whs_ename"));
            // The OverseasConsignorEname binding is cleared and added a second time. The net
            // result is the same single binding to whs_ename.
            this.OverseasConsignorEname.DataBindings.Clear();
            this.OverseasConsignorEname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whs_ename"));
            this.OverseasConsignorAddress.DataBindings.Clear();
            this.OverseasConsignorAddress.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whs_address"));
            this.OverseasConsignorTel.DataBindings.Clear();
            this.OverseasConsignorTel.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whs_tel"));
            this.packages.DataBindings.Clear();
            this.packages.DataBindings.Add(new Binding("Text", MySet.Tables[0], "packages"));
            this.grossweight.DataBindings.Clear();
            this.grossweight.DataBindings.Add(new Binding("Text", MySet.Tables[0], "grossweight"));
            this.ComWeigh.DataBindings.Clear();
            this.ComWeigh.DataBindings.Add(new Binding("Text", MySet.Tables[0], "ComWeigh"));
            this.volume.DataBindings.Clear();
            this.volume.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Volume"));
            this.Dimensions.DataBindings.Clear();
            this.Dimensions.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Dimensions"));
            this.whsaddress.DataBindings.Clear();
            this.whsaddress.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whsaddress"));
            this.whstel.DataBindings.Clear();
            this.whstel.DataBindings.Add(new Binding("Text", MySet.Tables[0], "whstel"));
            this.ysmqc.DataBindings.Clear();
            this.ysmqc.DataBindings.Add(new Binding("Text", MySet.Tables[0], "ysmqc"));
            this.yfmqc.DataBindings.Clear();
            this.yfmqc.DataBindings.Add(new Binding("Text", MySet.Tables[0], "yfmqc"));
            this.containerno.DataBindings.Clear();
            this.containerno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "containerno"));

            // Taken after the header bindings exist, so it is the same manager those controls use.
            CustomsBinding = this.BindingContext[MySet.Tables[0]];


            // Item fields bind to table 1 and follow whichever item row is current.
            this.Txtsortno.DataBindings.Clear();
            this.Txtsortno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "sortno"));
            this.qty.DataBindings.Clear();
            // With formatting enabled and OnPropertyChanged, each edit is written into the row as
            // the text changes, not when the control loses focus. The F2 format shows, for
            // example, 12.5 as 12.50.
            this.qty.DataBindings.Add(new Binding("Text", MySet.Tables[1], "qty", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
            this.prc.DataBindings.Clear();
            this.prc.DataBindings.Add(new Binding("Text", MySet.Tables[1], "prc", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
            this.amt.DataBindings.Clear();
            this.amt.DataBindings.Add(new Binding("Text", MySet.Tables[1], "amt", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
            this.goodno.DataBindings.Clear();
            this.goodno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "goodno"));
            this.goodname.DataBindings.Clear();
            this.goodname.DataBindings.Add(new Binding("Text", MySet.Tables[1], "goodname"));
            this.spec.DataBindings.Clear();
            this.spec.DataBindings.Add(new Binding("Text", MySet.Tables[1], "spec"));
            this.unit.DataBindings.Clear();
            this.unit.DataBindings.Add(new Binding("Text", MySet.Tables[1], "unit"));
            this.country.DataBindings.Clear();
            this.country.DataBindings.Add(new Binding("Text", MySet.Tables[1], "country"));
            // currency was bound to table 0 above. This Clear removes that binding, so from here
            // on the box follows the current item row's currency.
            this.currency.DataBindings.Clear();
            this.currency.DataBindings.Add(new Binding("Text", MySet.Tables[1], "currency"));
            this.remark.DataBindings.Clear();
            this.remark.DataBindings.Add(new Binding("Text", MySet.Tables[1], "remark"));
            // Must come after the item bindings so it returns the manager those controls share
            // with the grid.
            CustomsDetailBinding = this.BindingContext[MySet.Tables[1]];
        }


        /// <summary>
        /// Opens an existing record and keeps the caller's list table in TableList. Approve
        /// visibility is set after loading, which has no effect on the data.
        /// </summary>
        public FrmWms(long arg_customid, DataTable arg_table, bool arg_approve)
        {
            InitializeComponent();
            // Must be set before RetrieveRow assigns the DataSource, so the grid shows only its
            // designer columns and not one per table column.
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            TableList = arg_table;
            Btn_Approve.Visible = arg_approve;
            RetrieveRow();
        }

        /// <summary>
        /// Opens an existing record without a list table. Approve keeps the visibility it has after
        /// InitializeComponent.
        /// </summary>
        public FrmWms(long arg_customid)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            RetrieveRow();
        }

        /// <summary>
        /// Loads an existing record, disables save-as, new, approve and print, and then passes the
        /// loaded DataSet to Logic.SaveAs. arg_copy is not read.
        /// </summary>
        public FrmWms(long arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            TableList = arg_table;
            // Has to run before Logic.SaveAs(MySet), because MySet has no tables until RetrieveRow
            // assigns it.
            RetrieveRow();
            Btn_Approve.Visible = arg_approve;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            Logic.SaveAs(MySet);
        }

        /// <summary>
        /// Starts a new record. Kind, type and title come from the caller, not from a stored row,
        /// and the same four buttons are disabled as in the copy constructor.
        /// </summary>
        public FrmWms(string arg_isInOut, string arg_type, string arg_typetex, DataTable arg_table, bool arg_approve)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            isInOut = arg_isInOut;
            Type = arg_type;
            CusTitle = arg_typetex;
            Btn_Approve.Visible = arg_approve;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            TableList = arg_table;
            // Receives isInOut after the fields above are set. Customsid is still 0 at this point.
            Insertrow(isInOut);
        }




        /// <summary>
        /// Loads record Customsid and wires it to the form. The DataSet must contain at least two
        /// tables and at least one header row. With an empty table 0, the Rows[0] reads throw an
        /// IndexOutOfRangeException after the bindings are already in place.
        /// </summary>
        private void RetrieveRow()
        {
            // Replaces the whole DataSet, so the bindings from any earlier DataBings call point at
            // the old tables until DataBings runs again.
            MySet = Logic.RetrieveRow(Customsid);
            // The grid is given table 1 before DataBings, so the BindingContext lookup for that
            // table returns the manager the grid already uses.
            MainList.DataSource = MySet.Tables[1];
            DataBings();
            isInOut = MySet.Tables[0].Rows[0]["customstypeid"].ToString();   // the kind InsertRow gave it
            // Header column values are copied into plain strings with ToString, so a DBNull column
            // becomes an empty string.
            CusTitle = MySet.Tables[0].Rows[0]["TrafMode"].ToString();
            Type = MySet.Tables[0].Rows[0]["I_E_Type"].ToString();
            DeclTrnRel = MySet.Tables[0].Rows[0]["DeclTrnRel"].ToString();
            Subtype = MySet.Tables[0].Rows[0]["subtype"].ToString();
        }

    }
}
