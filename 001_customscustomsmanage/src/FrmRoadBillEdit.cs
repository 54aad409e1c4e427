/*
 * Loads a road bill into one four-table DataSet and lets the user edit it. The first table holds
 * the bill header and the other three hold lines shown in grids with detail fields. The data comes
 * from OparateRoadBill: AddRow for a new bill, or RetrieveRow for a stored one. DataBinds ties
 * each text control to a column of one table by name and keeps a BindingManagerBase per table.
 * Both constructors load and bind before the Load event fires. Load then reads the bill ID and
 * attaches four ColumnChanged handlers; each one commits the pending edit, marks the form changed,
 * turns off the New button and calls BaseOp.ShowChangedValue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using customs_bll;
using MyControls;
using System.Web;
namespace customs.customsmanage
{
    /// <summary>
    ///FrmRoadBillEdit 
    ///单证管理-公路运单录入界面
    /// </summary>
    public partial class FrmRoadBillEdit : FrmBase
    {

        /// <summary>
        /// Every binding, grid and handler in this form indexes this set by position: Tables[0] is
        /// the header, Tables[1] feeds MainList, Tables[2] feeds TruckList and Tables[3] feeds
        /// PdList, so Logic must always return the tables in that order.
        /// </summary>
        private System.Data.DataSet MySet;
        /// <summary>
        /// Set to true by each of the four column-change handlers as soon as any bound value
        /// changes; no method in this file sets it back to false.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// Currency manager for Tables[0], taken from the form's BindingContext in DataBinds;
        /// calling EndCurrentEdit on it pushes the text-box input that is still pending into the
        /// current header row.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase RoadBillBinding;
        /// <summary>
        /// Currency manager for Tables[1], used the same way by RoadCusTableColumnChanged.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase RoadCusBinding;
        /// <summary>
        /// Currency manager for Tables[2], used by RoadTruckTableColumnChanged.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase RoadTruckBinding;
        /// <summary>
        /// Currency manager for Tables[3], used by RoadPdTableColumnChanged.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase RoadPdBinding;
        /// <summary>
        /// Filled in Load from the RoadBillID column of the first header row; nothing else in this
        /// file reads it.
        /// </summary>
        private long RoadBillID;
        /// <summary>
        /// Both constructors store the caller's table here unchanged; no method in this file reads
        /// it.
        /// </summary>
        private DataTable TableList;       //新增项目的时候保存数据

        /// <summary>
        /// Holds either the type passed to the new-bill constructor, which is also handed to
        /// Logic.AddRow, or, after RetrieveRow, the loaded bill's BillType; Load compares it with
        /// "add" to pick the title.
        /// </summary>
        private string MessageType;
        /// <summary>
        /// Created in each constructor before InitializeComponent; it is the only source of MySet,
        /// through AddRow or RetrieveRow.
        /// </summary>
        private OparateRoadBill Logic;  //业务类

        private System.ComponentModel.IContainer components;
        private GroupBox GroupMain;
        private MyTextBox ApplyNo;
        private MyTextBox conveyancecode;
        private MyLabel myLabel61;
        private MyLabel myLabel2;
        private MyComTextBox declareciq;
        private MyLabel myLabel5;
        private MyLabel myLabel12;
        private MyLabel myLabel11;
        private MyLabel myLabel9;
        private MyComTextBox conveyancetype;
        private MyTextBox CompanyOrgCode;
        private MyTextBox unloaddate;
        private MyComTextBox port;
        private MyLabel myLabel16;
        private MyLabel myLabel14;
        private MyLabel myLabel13;
        private MyTextBox CompanyOrg;
        private MyTextBox unloadport;
        private MyLabel myLabel18;
        private MyLabel myLabel17;
        private MyTextBox comedate;
        private MyTextBox truckcode;
        private MyLabel myLabel19;
        private MyTextBox memo;
        private GroupBox groupBox1;
        private MyColorPanel myColorPanel1;
        /// <summary>
        /// Grid whose DataSource is Tables[1], set in InsertRow and RetrieveRow.
        /// </summary>
        public MyDataGridView MainList;
        private MyFlatButton Btn_DelBill;
        private MyFlatButton Btn_AddBill;
        private MyLabel myLabel1;
        private MyLabel myLabel3;
        private MyLabel myLabel6;
        private MyLabel myLabel4;
        private MyLabel myLabel23;
        private MyLabel myLabel15;
        private MyLabel myLabel22;
        private MyLabel myLabel10;
        private MyLabel myLabel25;
        private MyLabel myLabel21;
        private MyLabel myLabel24;
        private MyLabel myLabel20;
        private MyLabel myLabel8;
        private MyLabel myLabel7;
        private MyLabel myLabel27;
        private MyLabel myLabel26;
        private MyLabel myLabel28;
        private MyComTextBox pdpacktype;
        private MyTextBox grossweight;
        private MyTextBox Sumcount;
        private MyTextBox bpddescrible;
        private MyTextBox wxpcode;
        private MyTextBox pdDescribe;
        private MyComTextBox truckno;
        private MyComTextBox tanktype;
        private MyComTextBox lytype;
        private MyComTextBox kxtype;
        private MyColorPanel myColorPanel3;
        /// <summary>
        /// Grid whose DataSource is Tables[3], the product lines.
        /// </summary>
        public MyDataGridView PdList;
        private MyColorPanel myColorPanel2;
        /// <summary>
        /// Grid whose DataSource is Tables[2], the truck lines.
        /// </summary>
        public MyDataGridView TruckList;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_AddPd;
        private MyFlatButton Btn_DelTruck;
        private MyFlatButton Btn_AddTruck;
        private MyComTextBox carriageno;
        private MyComTextBox jcontry;
        private MyComTextBox sumvol;
        private MyComTextBox cuscode;
        private MyLabel myLabel29;
        private MyComTextBox zyd;
        private MyLabel myLabel30;
        private MyComTextBox CxrCode;
        private MyComTextBox sumgrossweight;
        private MyLabel myLabel32;
        private MyLabel myLabel31;
        private MyComTextBox sumfeeqty;
        private MyComTextBox trucktype;
        private MyLabel myLabel34;
        private MyLabel myLabel33;
        private MyComTextBox consigner;
        private MyComTextBox consignee;
        private MyComTextBox billcur;
        private MyComTextBox Sumcost;
        private MyComTextBox feepacktype;
        private MyComTextBox paytype;
        private MyLabel myLabel40;
        private MyLabel myLabel36;
        private MyLabel myLabel39;
        private MyLabel myLabel35;
        private MyLabel myLabel38;
        private MyLabel myLabel37;
        private MyComTextBox sortno;
        private MyFlatButton Btn_Close;
        private MyFlatButton Btn_Save;
        private MyFlatButton Btn_New;
        private MyFlatButton Btn_Import;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvsortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvpdDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtruckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtanktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlytype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvkxtype;
        private MyPanel PanrentPanel;
        private MyLabel Lbl_Title;
        private DataGridViewTextBoxColumn dgvsealno;
        private DataGridViewTextBoxColumn dgvcarriageno;
        private DataGridViewTextBoxColumn dgvcuscode;
        private DataGridViewTextBoxColumn dgvsumfeeqty;
        private DataGridViewTextBoxColumn dgvfeepacktype;
        private DataGridViewTextBoxColumn dgvsumgrossweight;
        private DataGridViewTextBoxColumn dgvbillcur;
        private DataGridViewTextBoxColumn dgvSumcost;
        private DataGridViewTextBoxColumn dgvconsignee;
        private DataGridViewTextBoxColumn RoadCusID;
        private DataGridViewTextBoxColumn dgvconsigner;
        private DataGridViewTextBoxColumn dgvsumvol;
        private DataGridViewTextBoxColumn dgvpaytype;

        #region  构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="arg_type">区分是新增还是修改</param>
        public FrmRoadBillEdit(string arg_type, DataTable arg_table)
        {
            MessageType = "";
            Logic = new OparateRoadBill();

            // Must run before InsertRow, because DataBinds and the grid assignments use the
            // controls that InitializeComponent creates.
            InitializeComponent();

            // Assigned before InsertRow because InsertRow passes this value to Logic.AddRow.
            MessageType = arg_type;                           //类型
            TableList = arg_table;

            // Builds a fresh set, binds it and shows the three line tables; Load later needs at
            // least one header row in it.
            this.InsertRow();

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="arg_RoadBillID">公路运单ID</param>
        public FrmRoadBillEdit(long arg_RoadBillID, DataTable arg_table)
        {
            MessageType = "";
            Logic = new OparateRoadBill();

            InitializeComponent();
            // RetrieveRow replaces the blank MessageType set above with the stored BillType, so
            // the blank value never reaches Load.
            this.RetrieveRow(arg_RoadBillID);
            TableList = arg_table;
        }
        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InsertRow()
        {
            // The type string decides what AddRow builds; the result must have a header row, since
            // Load reads Rows[0] of Tables[0].
            this.MySet = Logic.AddRow(MessageType);
            // The text controls are bound first; the grids below then get their DataSource from
            // the same tables.
            this.DataBinds();

            this.MainList.DataSource = this.MySet.Tables[1];
            this.TruckList.DataSource = this.MySet.Tables[2];
            this.PdList.DataSource = this.MySet.Tables[3];

            // A bill that is still being created cannot start another new bill or import. Only
            // RetrieveRow turns New back on, and any column change turns it off again.
            this.Btn_New.Enabled = false;            //新增
            this.Btn_Import.Enabled = false;

        }

        /// <summary>
        /// 查询公路运单
        /// </summary>
        /// <param name="arg_RoadBillID">公路运单ID</param>
        private void RetrieveRow(long arg_RoadBillID)
        {
            // Unlike InsertRow, this path leaves Btn_Import as the designer set it.
            this.MySet = Logic.RetrieveRow(arg_RoadBillID);
            this.DataBinds();
            this.TruckList.DataSource = this.MySet.Tables[2];
            this.PdList.DataSource = this.MySet.Tables[3];
            this.MainList.DataSource = this.MySet.Tables[1];
            // New stays available only while the loaded bill is unchanged; the first column change
            // in any table disables it.
            this.Btn_New.Enabled = true;
            // MessageType is the stored record's BillType, the type that 新增 gives a new bill.
            // This line also assumes Tables[0] has a row.
            MessageType = this.MySet.Tables[0].Rows[0]["BillType"].ToString();
        }

        /// <summary>
        /// 数据绑定统一放在这里
        /// </summary>
        private void  DataBinds()
        {

            // Each control's bindings are cleared before a new one is added, because WinForms
            // throws an ArgumentException when a second binding targets a property that is already
            // bound. This lets DataBinds run again after MySet is replaced. The false argument
            // turns formatting off, so no format strings or type converters are applied.
            ApplyNo.DataBindings.Clear();
            ApplyNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ApplyNo", false));

            conveyancetype.DataBindings.Clear();
            conveyancetype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "conveyancetype", false));

            port.DataBindings.Clear();
            port.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "port", false));

            truckcode.DataBindings.Clear();
            truckcode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "truckcode", false));

            conveyancecode.DataBindings.Clear();
            conveyancecode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "conveyancecode", false));

            unloaddate.DataBindings.Clear();
            unloaddate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "unloaddate", false));

            unloadport.DataBindings.Clear();
            unloadport.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "unloadport", false));

            comedate.DataBindings.Clear();
            comedate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "comedate", false));

            declareciq.DataBindings.Clear();
            declareciq.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "declareciq", false));

            CompanyOrgCode.DataBindings.Clear();
            CompanyOrgCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CompanyOrgCode", false));

            CompanyOrg.DataBindings.Clear();
            CompanyOrg.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CompanyOrg", false));

            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "memo", false));

            //建立与表的关系－手工对应位置更改时更新回数据集
            this.RoadBillBinding = this.BindingContext[this.MySet.Tables[0]];

            // The header fields end here; from this point the controls bind to Tables[1], each to
            // the column with the same name.
            carriageno.DataBindings.Clear();
            carriageno.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "carriageno", false));

            trucktype.DataBindings.Clear();
            trucktype.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "trucktype", false));

            paytype.DataBindings.Clear();
            paytype.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "paytype", false));

            cuscode.DataBindings.Clear();
            cuscode.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "cuscode", false));

            zyd.DataBindings.Clear();
            zyd.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "zyd", false));

            sumfeeqty.DataBindings.Clear();
            sumfeeqty.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "sumfeeqty", false));

            feepacktype.DataBindings.Clear();
            feepacktype.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "feepacktype", false));

            sumvol.DataBindings.Clear();
            sumvol.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "sumvol", false));

            sumgrossweight.DataBindings.Clear();
            sumgrossweight.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "sumgrossweight", false));

            Sumcost.DataBindings.Clear();
            Sumcost.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "Sumcost", false));
            billcur.DataBindings.Clear();
            billcur.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "billcur", false));
            jcontry.DataBindings.Clear();
            jcontry.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "jcontry", false));
            CxrCode.DataBindings.Clear();
            CxrCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CxrCode", false));
            consigner.DataBindings.Clear();
            consigner.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "consigner", false));
            consignee.DataBindings.Clear();
            consignee.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "consignee", false));
            //建立与表的关系－手工对应位置更改时更新回数据集
            this.RoadCusBinding = this.BindingContext[this.MySet.Tables[1]];

            // Truck-line fields, bound to Tables[2].
            truckno.DataBindings.Clear();
            truckno.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "truckno", false));

            tanktype.DataBindings.Clear();
            tanktype.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "tanktype", false));

            lytype.DataBindings.Clear();
            lytype.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "lytype", false));

            kxtype.DataBindings.Clear();
            kxtype.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "kxtype", false));


            //建立与表的关系－手工对应位置更改时更新回数据集
            this.RoadTruckBinding = this.BindingContext[this.MySet.Tables[2]];

            // Product-line fields, bound to Tables[3]; the captured RoadPdBinding below serves all
            // of them.
            sortno.DataBindings.Clear();
            sortno.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "sortno", false));

            Sumcount.DataBindings.Clear();
            Sumcount.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "Sumcount", false));
            pdpacktype.DataBindings.Clear();
            pdpacktype.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "pdpacktype", false));
            grossweight.DataBindings.Clear();
            grossweight.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "grossweight", false));
            pdDescribe.DataBindings.Clear();
            pdDescribe.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "pdDescribe", false));
            wxpcode.DataBindings.Clear();
            wxpcode.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "wxpcode", false));
            bpddescrible.DataBindings.Clear();
            bpddescrible.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "bpddescrible", false));
            //建立与表的关系－手工对应位置更改时更新回数据集
            this.RoadPdBinding = this.BindingContext[this.MySet.Tables[3]];

        }

        #region 表格事件处理
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmRoadBillEdit_Load(object sender, System.EventArgs e)
        {

            // Only the exact string "add" gives the new-bill title; any other value, including a
            // BillType read by RetrieveRow, gives the edit title.
            if (MessageType == "add")
            {
                Lbl_Title.Text = "新增公路运单";
            }
            else
            {
                Lbl_Title.Text = "修改公路运单";
            }

            // Puts the cursor on the first header field when the form opens.
            this.ActiveControl = this.ApplyNo;
            // Needs a non-empty numeric RoadBillID in the first header row. A value of "1024"
            // becomes 1024, but DBNull turns into "" and long.Parse throws a FormatException; an
            // empty header table throws on Rows[0].
            RoadBillID = long.Parse(this.MySet.Tables[0].Rows[0]["RoadBillID"].ToString());

            // The handlers are attached only now, after the constructor has loaded and bound the
            // data, so values written while the set was built do not mark the form as changed.
            // Each table gets its own handler, paired with its own currency manager.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(RoadBillTableColumnChanged);
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(RoadCusTableColumnChanged);
            this.MySet.Tables[2].ColumnChanged += new DataColumnChangeEventHandler(RoadTruckTableColumnChanged);
            this.MySet.Tables[3].ColumnChanged += new DataColumnChangeEventHandler(RoadPdTableColumnChanged);
           
        }


        /// <summary>
        /// 表版头发生改变时的处理
        /// </summary>
        private void RoadBillTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself before committing, because EndCurrentEdit or
            // ShowChangedValue may write to this table, which would raise ColumnChanged again and
            // re-enter this method. A new delegate instance can remove the old one because
            // delegates compare equal by target and method.
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(RoadBillTableColumnChanged);
            // Marks that the user has edited something.
            isDataChanged = true;

            // Once the header changes, starting another new bill is blocked.
            this.Btn_New.Enabled = false;          //新增

            //保存数据
            this.RoadBillBinding.EndCurrentEdit();
            // Receives the header's currency manager together with the changed row and column from
            // the event.
            BaseOp.ShowChangedValue(this.RoadBillBinding, e);

            // Reattaches the handler so the next header edit is seen; this must stay after the
            // commit and the ShowChangedValue call.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(RoadBillTableColumnChanged);
        }

        /// <summary>
        /// 表版头发生改变时的处理
        /// </summary>
        private void RoadCusTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Same pattern as the header handler, applied to Tables[1] with RoadCusBinding;
            // detaching first keeps writes made while committing from re-entering this method.
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(RoadCusTableColumnChanged);
            isDataChanged = true;

            this.Btn_New.Enabled = false;          //新增

            //保存数据
            this.RoadCusBinding.EndCurrentEdit();
            // Passes the Tables[1] currency manager and the change details.
            BaseOp.ShowChangedValue(this.RoadCusBinding, e);

            // Reattached after the commit so later edits to Tables[1] are still tracked.
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(RoadCusTableColumnChanged);
        }

        /// <summary>
        /// 表版头发生改变时的处理
        /// </summary>
        private void RoadTruckTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Same pattern for the truck lines in Tables[2], with RoadTruckBinding.
            this.MySet.Tables[2].ColumnChanged -= new DataColumnChangeEventHandler(RoadTruckTableColumnChanged);
            isDataChanged = true;

            this.Btn_New.Enabled = false;          //新增

            //保存数据
            this.RoadTruckBinding.EndCurrentEdit();
            // Passes the Tables[2] currency manager and the change details.
            BaseOp.ShowChangedValue(this.RoadTruckBinding, e);

            // Reattached after the commit so later truck edits are still tracked.
            this.MySet.Tables[2].ColumnChanged += new DataColumnChangeEventHandler(RoadTruckTableColumnChanged);
        }

        /// <summary>
        /// 表版头发生改变时的处理
        /// </summary>
        private void RoadPdTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Same pattern for the product lines in Tables[3], with RoadPdBinding.
            this.MySet.Tables[3].ColumnChanged -= new DataColumnChangeEventHandler(RoadPdTableColumnChanged);
            isDataChanged = true;
            this.Btn_New.Enabled = false;          //新增

            //保存数据
            this.RoadPdBinding.EndCurrentEdit();
            // Passes the Tables[3] currency manager and the change details.
            BaseOp.ShowChangedValue(this.RoadPdBinding, e);

            // Reattached after the commit so later product edits are still tracked.
            this.MySet.Tables[3].ColumnChanged += new DataColumnChangeEventHandler(RoadPdTableColumnChanged);
        }
        #endregion

      
    }
}
