/*
 * Edits one export definition held in a two-table DataSet: the header row of table 0 is bound to
 * the text boxes, and table 1 holds the detail rows shown in MainList. Each constructor gets the
 * DataSet from OparateExport, either a new row from AddRow or a stored record from RetrieveRow, so
 * MySet must be set before the Load handler builds the bindings and the grid. After that, a change
 * to any header column commits the pending control edit through MyBinding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyControls;
using customs_bll;
using GlobaVariable;

namespace customs.setsystem
{
    public partial class FrmExport : FrmBase
    {
        private DataSet MySet;
        private BindingManagerBase MyBinding;
        private OparateExport Logic;
        private DataTable TableList;
        public delegateFindTree FindTree;
        private bool FileChanged;
        private IContainer components;
        private GroupBox groupBox1;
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
        private MyTextBox filepath;
        private MyFlatButton Btn_SelectFile;
        private MyLabel myLabel4;
        private MyFlatButton Btn_Open;
        private ToolTip MytoolTip;
        private MyTextBox createtime;
        private MyTextBox creater;
        private MyLabel myLabel1;
        private MyLabel myLabel5;
        private MyPanel MyPanel;
        private DataGridViewTextBoxColumn stype;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn isimp;
        private DataGridViewTextBoxColumn tableID;
        private DataGridViewComboBoxColumn Excelcol;
        private DataGridViewTextBoxColumn Excelrow;
        private DataGridViewDataWindowColumn defValue;
        private DataGridViewTextBoxColumn codetype;
        private DataGridViewTextBoxColumn isdel;
        private DataGridViewTextBoxColumn ExportDetailID;
        private DataGridViewTextBoxColumn ExportID;

        /// <summary>
        /// New-record path: the header comes from AddRow, and Save As stays disabled.
        /// </summary>
        public FrmExport(DataTable arg_table):base()
        {
            Logic = new OparateExport();
            InitializeComponent();
            GetExcelCol();
            MySet = Logic.AddRow();
            TableList = arg_table;
            Btn_SaveAs.Enabled = false;
        }

        public FrmExport(long arg_csid, string arg_csname, string arg_storetype, DataTable arg_table)
        {
            Logic = new OparateExport();
            InitializeComponent();
            GetExcelCol();
            MySet = Logic.AddRow();
            TableList = arg_table;
            Btn_SaveAs.Enabled = false;
            // Presets the owner fields on row 0, the header row that the text boxes show.
            MySet.Tables[0].Rows[0]["CSID"] = arg_csid;
            MySet.Tables[0].Rows[0]["CSName"] = arg_csname;
            MySet.Tables[0].Rows[0]["StoreType"] = arg_storetype;
        }

        /// <summary>
        /// Existing-record path: loads the record by ID, leaves Save As enabled and gives the grid
        /// focus when the form opens.
        /// </summary>
        public FrmExport(long arg_ID, DataTable arg_table) 
        {
            Logic = new OparateExport();
            InitializeComponent();
            GetExcelCol();
            TableList = arg_table;
            MySet = Logic.RetrieveRow(arg_ID);
            ActiveControl = MainList;
        }

        private void FrmExport_Load(object sender, EventArgs e)
        {
            // Subscribed before DataBinds runs, yet the handler uses MyBinding, which DataBinds
            // assigns.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainDataChanged);
            DataBinds();
            MainList.DataSource = MySet.Tables[1]; 
            MytoolTip.SetToolTip(Btn_SelectFile, "选择Excel文件");
            MytoolTip.SetToolTip(Btn_Open, "打开Excel文件(启动EXCEL)");
        }

        private void MainDataChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Committing the pending edit can change a column again and would re-enter this
            // method, so the handler is detached around EndCurrentEdit. It is reattached
            // afterwards so later changes are still caught.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(MainDataChanged);
            MyBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainDataChanged);
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void DataBinds()
        {
            // Clearing before each Add lets these bindings be rebuilt without a second Text
            // binding, which WinForms rejects with an exception.
            sname.DataBindings.Clear();
            sname.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sname"));

            filepath.DataBindings.Clear();
            filepath.DataBindings.Add(new Binding("Text", MySet.Tables[0], "filepath"));

            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "memo"));

            creater.DataBindings.Clear();
            creater.DataBindings.Add(new Binding("Text", MySet.Tables[0], "creater"));

            createtime.DataBindings.Clear();
            createtime.DataBindings.Add(new Binding("Text", MySet.Tables[0], "createtime"));

            // This is the same currency manager that the five Text bindings use, so EndCurrentEdit
            // on it commits what those text boxes hold.
            MyBinding = this.BindingContext[MySet.Tables[0]];
        }
    }
}
