/*
 * A form for editing one import definition, held in a DataSet whose first table is the master
 * record and whose second table holds the detail rows. Each constructor fills the DataSet before
 * the form is shown: either a new record from the logic object, optionally preset with csid,
 * csname and storetype, or an existing record fetched by ID. On load, the master table's fields
 * are bound to the edit controls and the detail table is shown in the grid. A column-change
 * handler then commits pending control edits back into the master row.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyControls;


using customs;
using customs_bll;

#endregion

namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {
        #region variables
        /// <summary>
        /// Table 0 is the master record bound to the edit controls; table 1 holds the detail rows
        /// shown in MainList.
        /// </summary>
        private DataSet MySet = null;

        private readonly OparateImport Logic;

        /// <summary>
        /// Null until DataBinds runs, so MainDataChanged must not fire before then.
        /// </summary>
        private BindingManagerBase MyBinding = null;//状态绑定

        private DataTable TableList;

        public delegateFindTree FindTree;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyLabel myLabel2;
        private MyTextBox memo;
        private MyTextBox sname;
        private MyLabel myLabel3;
        public MyDataGridView MainList;
        private MyButton Btn_ReadCol;
        private MyButton Btn_Close;
        private MyButton Btn_SaveAs;
        private MyButton Btn_Save;
        private MyColorPanel PanelBorder;
        private MyCheckBox Btn_SelectHead;
        private MyCheckBox Bnt_SelectAll;
        private MyButton Btn_ClearData;
        private MyTextBox creater;
        private MyLabel myLabel1;
        private MyPanel MyPanel;
        private MyLabel myLabel5;
        private MyComBox storetype;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private MyComBox impType;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private MyLabel myLabel6;
        private MyTextBox ExcelrowHeight;
        private MyLabel myLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isimp;
        private System.Windows.Forms.DataGridViewTextBoxColumn tableID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Excelcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Excelrow;
        private DataGridViewDataWindowColumn defValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn codetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportID;

        #endregion
        #region 初始化
        public FrmImport(DataTable arg_table)
            : base()
        {
            // 必需的构造函数
            Logic = new OparateImport();
            //初始化组件
            InitializeComponent();

            GetExcelCol();
            // The new DataSet from the logic object replaces the null start value and is what the
            // Load handler binds to.
            MySet = Logic.AddRow();
            TableList = arg_table;
            Btn_SaveAs.Enabled = false;

        }
        public FrmImport(long arg_csid, string arg_csname, string arg_storetype, DataTable arg_table)
            : base()
        {
            // 必需的构造函数
            Logic = new OparateImport();
            //初始化组件
            InitializeComponent();

            GetExcelCol();
            MySet = Logic.AddRow();
            TableList = arg_table;
            this.ActiveControl = this.sname;
            // Presets go into the first master row, so the DataSet from AddRow must already
            // contain that row or indexing throws. They are written before the Load handler
            // subscribes to ColumnChanged, so they do not trigger MainDataChanged.
            MySet.Tables[0].Rows[0]["csid"] = arg_csid;
            MySet.Tables[0].Rows[0]["csname"] = arg_csname;
            MySet.Tables[0].Rows[0]["storetype"] = arg_storetype;

        }
        public FrmImport(long arg_ID, DataTable arg_table)
            : base()
        {
            // 必需的构造函数
            Logic = new OparateImport();
            //初始化组件
            InitializeComponent();

            GetExcelCol();
            TableList = arg_table;
            // An existing record is loaded by ID; nothing is preset, and the values come only from
            // the retrieved row.
            MySet = Logic.RetrieveRow(arg_ID);

        }
        private void FrmImport_Load(object sender, EventArgs e)
        {
            // The handler is attached before DataBinds assigns MyBinding, which is safe only
            // because nothing changes the master table between these two calls.
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.MainDataChanged);
            DataBinds();

            MainList.DataSource = MySet.Tables[1];
            FilterAndSortSysCodes(); //初始化下列表
        }

        private void MainDataChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // The handler is detached while EndCurrentEdit writes control values into the row,
            // because those writes raise ColumnChanged again and would otherwise recurse. Removing
            // a freshly made delegate works because delegates with the same target and method
            // compare equal.
            MySet.Tables[0].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.MainDataChanged);
            this.MyBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.MainDataChanged);
        }
        #endregion
        #region 导入参数绑定
        //绑定主文件
        private void DataBinds()
        {
            // Each control's bindings are cleared before a binding is added, so calling DataBinds
            // again does not bind the same property twice.
            this.storetype.DataBindings.Clear();
            this.storetype.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", MySet.Tables[0], "storetype", false));
            this.sname.DataBindings.Clear();
            this.sname.DataBindings.Add(new System.Windows.Forms.Binding("TEXT", MySet.Tables[0], "sname", false));
            this.memo.DataBindings.Clear();
            this.memo.DataBindings.Add(new System.Windows.Forms.Binding("TEXT", MySet.Tables[0], "memo", false));
            this.creater.DataBindings.Clear();
            this.creater.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "creater", false));
            this.ExcelrowHeight.DataBindings.Clear();
            this.ExcelrowHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "ExcelrowHeight", false));
            this.impType.DataBindings.Clear();
            this.impType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", MySet.Tables[0], "impType", false));
            // All of the bindings above use the same data source, so they share this currency
            // manager, and EndCurrentEdit on it commits their edits to the current master row.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }
        #endregion        
    }
}
