/*
 * Creates or loads one customs record through CustomsLogic and shows it for editing, with the
 * header in the first table of MySet and the item lines in the second. Each constructor picks a
 * path: given an id it calls RetrieveRow, and for a new record it calls Insertrow, which asks
 * Logic for a fresh row set. Both paths replace MySet, point MainList at the item table and then
 * run DataBings, so the text boxes follow the new tables. The copy constructor also passes the
 * loaded set to Logic.SaveAs. SelectCs and SelectConsigno fill the lookup lists of three boxes,
 * and the consignment list depends on isInOut being set first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmAccreditation : FrmBase
    {
        //建立逻辑对象   
        private customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        //定义接收结果集
        private DataSet MySet = new DataSet();
        //定义绑定对象
        private BindingManagerBase CustomsBinding;
        /// <summary>
        /// Manager for the item table, set in DataBings. MainList and the item boxes both use
        /// MySet.Tables[1], so within one binding context they follow the same current row.
        /// </summary>
        private BindingManagerBase CustomsDetailBinding;
        public DeleSaveas MyDeleSaveas;

        /// <summary>
        /// Comes from the constructor argument on the open and copy paths, or from the new header
        /// row in Insertrow.
        /// </summary>
        private long Customsid; //报表ID号
        /// <summary>
        /// Set from the constructor on the new path, or from the customstypeid column in
        /// RetrieveRow. It is passed to Logic.InsertRow and Logic.GetConsigno.
        /// </summary>
        private string isInOut = "";  //进出口标志
        /// <summary>
        /// Stored by three of the constructors; the single-argument constructor leaves it null.
        /// </summary>
        private DataTable TableList;
        private bool DataChanged;  //数据是否改变
        /// <summary>
        /// On the new path this is written into the header row's customstype column by Insertrow;
        /// on the other paths it is read back from that column.
        /// </summary>
        private String Type = "";
        /// <summary>
        /// Only RetrieveRow fills this, from the Decltrnrel column.
        /// </summary>
        private String DeclTrnRel; 

        /// <summary>
        /// Comes from arg_typetex for new records, or from the custitle column on load.
        /// </summary>
        private String CusTitle = "";
        /// <summary>
        /// Read from SubType_code in RetrieveRow; Insertrow does not set it, so a new record keeps
        /// the empty string.
        /// </summary>
        private String Subtype = "";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private MyControls.MyComTextBox client_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private MyControls.MyComTextBox trademethod;
        private MyControls.MyComTextBox remarks;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView MainList;
        private MyControls.MyComTextBox declarationdate;
        private MyControls.MyComTextBox carryno;
        private System.Windows.Forms.Label label32;
        private MyControls.MyComTextBox exportdate;
        private MyControls.MyComTextBox tradeunit;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private MyControls.MyPanel MainPanel;
        private MyControls.MyComTextBox customstype;
        private System.Windows.Forms.Label label14;
        private MyFlatButton Btn_exportdate;
        private MyFlatButton Btn_declarationdate;
        protected System.Windows.Forms.ToolStrip MainTool;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_saveas;
        private System.Windows.Forms.ToolStripDropDownButton Btn_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_newgon;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel Panel_PdOp;
        private MyFlatButton Btn_InsertPd;
        private MyFlatButton Btn_CopyPd;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_SelectPd;
        private MyFlatButton Btn_MoveDown;
        private MyFlatButton Btn_MoveUp;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Btn_Approve;
        private MyFlatButton Btn_AddPd;
        private ToolStripSeparator toolStripSeparator2;
        private MyFlatButton Btn_DownRow;
        private MyFlatButton Btn_UpRow;
        private Label label16;
        private MyComTextBox consigno;
        private Label label18;
        private MyComTextBox contractno;
        private Label label19;
        private MyComTextBox goodname;
        private MyComTextBox goodno;
        private MyComTextBox Txtsortno;
        private Label label29;
        private Label label31;
        private Label label37;
        private MyComTextBox spec;
        private System.Windows.Forms.Label label44;
        private MyComTextBox country;
        private Label label65;
        private MyComTextBox currency;
        private MyComTextBox amt;
        private MyComTextBox prc;
        private MyComTextBox unit;
        private MyComTextBox qty;
        private System.Windows.Forms.Label label58;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label38;
        private MyComTextBox customsno;
        private Label label1;
        private MyComTextBox invoNo;
        private Label label2;
        private MyComTextBox conveyance;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox CompleteSata;
        private System.Windows.Forms.Label label7;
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
        private MyControls.MyComTextBox remark;
        private System.Windows.Forms.Label label8;
        private MyControls.MyFlatButton Btn_Vailedate;
        private MyComTextBox procer;
        private MyComTextBox Vailedate;
        private Label label10;
        private Label label11;
        private MyComTextBox voyageur;
        private Label label12;
        /// <summary>
        /// 界面按钮状态
        /// </summary>
        /// <param name="arg_bool">布尔值</param>
        private void BtnEnbled(bool arg_bool)
        {
            // Only the new and print buttons change here; Insertrow calls this with false and
            // handles the approve button itself.
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }

        private void DataBings()
        {
            #region 主表绑定
            // Each box's bindings are cleared before a new one is added, because WinForms throws
            // when a second binding targets the same Text property. This lets DataBings run again
            // after MySet is replaced.
            customstype.DataBindings.Clear();
            // With formatting off, the box shows the column value's plain string form.
            customstype.DataBindings.Add(new Binding("Text", MySet.Tables[0], "customstype", false));

            client_name.DataBindings.Clear();
            client_name.DataBindings.Add(new Binding("Text", MySet.Tables[0], "client_name", false));

            remarks.DataBindings.Clear();
            remarks.DataBindings.Add(new Binding("Text", MySet.Tables[0], "remarks", false));

            currency.DataBindings.Clear();
            currency.DataBindings.Add(new Binding("Text", MySet.Tables[0], "currency", false));

            tradeunit.DataBindings.Clear();
            tradeunit.DataBindings.Add(new Binding("Text", MySet.Tables[0], "tradeunit", false));

            carryno.DataBindings.Clear();
            carryno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "carryno", false));

            trademethod.DataBindings.Clear();
            trademethod.DataBindings.Add(new Binding("Text", MySet.Tables[0], "trademethod", false));

            declarationdate.DataBindings.Clear();
            declarationdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "declarationdate", false));

            exportdate.DataBindings.Clear();
            exportdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "exportdate", false));

            customsno.DataBindings.Clear();
            customsno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "customsno", false));

            consigno.DataBindings.Clear();
            consigno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "consigno", false));

            contractno.DataBindings.Clear();
            contractno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "contractno", false));

            conveyance.DataBindings.Clear();
            conveyance.DataBindings.Add(new Binding("Text", MySet.Tables[0], "conveyance", false));

            invoNo.DataBindings.Clear();
            invoNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InvoNo", false));

            CompleteSata.DataBindings.Clear();
            CompleteSata.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CompleteSata", false));

            Vailedate.DataBindings.Clear();
            Vailedate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "Vailedate", false));

            procer.DataBindings.Clear();
            procer.DataBindings.Add(new Binding("Text", MySet.Tables[0], "procer", false));

            voyageur.DataBindings.Clear();
            voyageur.DataBindings.Add(new Binding("Text", MySet.Tables[0], "voyageur", false));
            #endregion 主表绑定

            // Tracks the current header row for bindings made against MySet.Tables[0] in the
            // form's binding context.
            CustomsBinding = base.BindingContext[MySet.Tables[0]];

            #region 明细表绑定
            Txtsortno.DataBindings.Clear();
            Txtsortno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "sortno", false));

            qty.DataBindings.Clear();
            // Formatting is on, so the value is shown with two decimals (3.5 shows as "3.50").
            // OnPropertyChanged writes each edit to the row right away, not on leaving the box.
            qty.DataBindings.Add(new Binding("Text", MySet.Tables[1], "qty", true, DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "0.00"));

            prc.DataBindings.Clear();
            // Unit price uses four decimals: 1.5 shows as "1.5000".
            prc.DataBindings.Add(new Binding("Text", MySet.Tables[1], "prc", true, DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "0.0000"));

            amt.DataBindings.Clear();
            amt.DataBindings.Add(new Binding("Text", MySet.Tables[1], "amt", true, DataSourceUpdateMode.OnPropertyChanged, System.DBNull.Value, "0.00"));

            goodno.DataBindings.Clear();
            goodno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "goodno", false));

            goodname.DataBindings.Clear();
            goodname.DataBindings.Add(new Binding("Text", MySet.Tables[1], "goodname", false));

            spec.DataBindings.Clear();
            spec.DataBindings.Add(new Binding("Text", MySet.Tables[1], "spec", false));

            unit.DataBindings.Clear();
            unit.DataBindings.Add(new Binding("Text", MySet.Tables[1], "unit", false));

            country.DataBindings.Clear();
            country.DataBindings.Add(new Binding("Text", MySet.Tables[1], "country", false));

            // This clears the earlier header binding of currency, so the box ends up bound to the
            // item table's currency column.
            currency.DataBindings.Clear();
            currency.DataBindings.Add(new Binding("Text", MySet.Tables[1], "currency", false));

            remark.DataBindings.Clear();
            remark.DataBindings.Add(new Binding("Text", MySet.Tables[1], "remark", false));
            #endregion 明细表绑定

            // Set after the item bindings so that it refers to the same table object the boxes now
            // use.
            CustomsDetailBinding = base.BindingContext[MySet.Tables[1]];
        }
        /// <summary>
        /// 打开或修改
        /// </summary>
        /// <param name="arg_customid">报表标识</param>
        public FrmAccreditation(Int64 arg_customid, DataTable arg_table, bool arg_approve) //接收打开或修改传值
        {
            // Must come first: RetrieveRow and the binding code need the designer controls to
            // exist.
            InitializeComponent();
            // The grid shows only the designer columns and does not add one for every column in
            // the item table.
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            TableList = arg_table;
            // Whether approval is offered depends on the caller. The other buttons keep their
            // designer state on this path.
            Btn_Approve.Visible = arg_approve;
            RetrieveRow();
        }


        /// <summary>
        /// TableList stays null on this path, and Btn_Approve keeps its designer visibility.
        /// </summary>
        public FrmAccreditation(Int64 arg_customid) //接收打开或修改传值
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            Customsid = arg_customid;
            RetrieveRow();
        }

        public FrmAccreditation(Int64 arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve) //接收复制传值
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            // The record is loaded exactly as in the open path. The buttons below are turned off
            // only after loading.
            Customsid = arg_customid;
            TableList = arg_table;
            RetrieveRow();

            Btn_Approve.Visible = arg_approve;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;

            // This runs after RetrieveRow because MySet holds the loaded record only from that
            // point.
            Logic.SaveAs(MySet);

        }
        /// <summary>
        /// 新增报表模块
        /// </summary>
        /// <param name="arg_isInOut">进出口标志</param>
        /// <param name="arg_type">报表类型</param>
        /// <param name="arg_typetex">报表标题</param>
        public FrmAccreditation(String arg_isInOut, String arg_type, String arg_typetex, DataTable arg_table, bool arg_approve) //接收新增传值
        {
            // The new path works with no record id. The in/out flag, type and title are stored
            // before Insertrow, because Insertrow writes Type into the new header row.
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
            // The in/out flag is passed as Insertrow's arg_type and goes on to Logic.InsertRow.
            Insertrow(isInOut);
        }

        /// <summary>
        /// 模块：调出记录
        /// </summary>
        private void RetrieveRow()
        {
            // MySet is replaced by a new object here. For that reason the grid source and
            // DataBings are reset right after, or they would still point at the old tables.
            MySet = Logic.RetrieveRow(Customsid);
            MainList.DataSource = MySet.Tables[1];
            DataBings();
            // Every read below uses the first header row. If Logic returns an empty header table,
            // Rows[0] throws before any field is set.
            isInOut = MySet.Tables[0].Rows[0]["customstypeid"].ToString();
            CusTitle = MySet.Tables[0].Rows[0]["custitle"].ToString();
            Type = MySet.Tables[0].Rows[0]["customstype"].ToString(); //这里为进口或出口
            DeclTrnRel = MySet.Tables[0].Rows[0]["Decltrnrel"].ToString(); //报关单关联报检单编号
            Subtype = MySet.Tables[0].Rows[0]["SubType_code"].ToString();
        }
        /// <summary>
        /// 报表增行模块
        /// </summary>
        private void Insertrow(String arg_type)
        {
            // The new set comes from Logic with its header row already present. The following
            // lines read that row and fill it in.
            MySet = Logic.InsertRow(arg_type);
            MainList.DataSource = MySet.Tables[1];
            DataBings();

            // The id is parsed from the new row's text. A DBNull id turns into "" and makes
            // Int64.Parse throw a FormatException.
            Customsid = Int64.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());

            // Type was set by the new-record constructor before this call, so the row gets the
            // import or export value chosen there.
            MySet.Tables[0].Rows[0]["customstype"] = Type; //这里为进口或出口

            // CompleteSata starts as an empty string rather than DBNull.
            MySet.Tables[0].Rows[0]["CompleteSata"] = "";

            // New and print stay off, and approval is turned off as well, until the record exists.
            BtnEnbled(false);
            Btn_Approve.Enabled = false;

            // Puts the caret in the client box first when the form opens.
            ActiveControl = client_name;
        }

        /// <summary>
        /// 下拉框定义一览表
        /// </summary>
        private void SelectCs()
        {
            // One lookup table feeds two boxes. Each box gets its own DataView with a TYPE_CODE
            // filter, and ToTable copies the matching rows into a separate table.
            DataTable myTable = BaseOp.SelectCs();
            DataView dv1 = new DataView(myTable);
            dv1.RowFilter = "TYPE_CODE in (1008,1011)";
            client_name.DisplayField = "TYPE_ENAME";
            client_name.SetFilterCol = "TYPE_CODE";
            client_name.SetColName = "NAME";
            // The client and trade-unit setups differ only in their filter and in IsExists, which
            // is false here and true for tradeunit.
            client_name.IsExists = false;
            client_name.PopAutosize = false;
            client_name.Dt = dv1.ToTable();
            DataView dv2 = new DataView(myTable);
            dv2.RowFilter = "TYPE_CODE in (1007,1009)";
            tradeunit.DisplayField = "TYPE_ENAME";
            tradeunit.SetFilterCol = "TYPE_CODE";
            tradeunit.SetColName = "NAME";
            tradeunit.IsExists = true;
            tradeunit.PopAutosize = false;
            tradeunit.Dt = dv2.ToTable();
        }
        /// <summary>
        /// 委托书号
        /// </summary>
        private void SelectConsigno()
        {
            // The list depends on isInOut, so this must run after a constructor or RetrieveRow has
            // set it. The same column serves for display, filtering and the value.
            DataTable myTable = Logic.GetConsigno(isInOut);
            consigno.DisplayField = "consigno";
            consigno.SetFilterCol = "consigno";
            consigno.SetColName = "consigno";
            consigno.PopAutosize = true;
            consigno.IsExists = true;
            consigno.Dt = myTable;
        }
    }
}
