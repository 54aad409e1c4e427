/*
 * Lists customs declaration records whose datasource is 'CAS' and opens related editor, status and
 * change-bill windows for the selected row. Every query path (the initial load, the query dialog,
 * the search box, the 一键点揪 item and the 当天录入委托 item) builds a SQL where-string and hands it to
 * BeginWork. BeginWork runs backgroundWorker1, which fills the shared Mytable off the UI thread;
 * the completion handler then binds Mytable to dgvlist and totals it. Row actions read the hidden
 * customsid cell of the current row, and Mytable is passed on to the child forms. The Excel export
 * fetches a zipped template from the service, unpacks it to the chosen file and fills it with that
 * record's data.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using customs_bll;
using GlobaVariable;
using MyControls;

#endregion

namespace customs.customsmanage
{
    public partial class FrmAppChangeBillList : Form
    {
        /// <summary>
        /// Business-logic object used for listing, deleting and status checks on declaration
        /// records.
        /// </summary>
        private CustomsLogic Logic;
        private CallService Op;
        /// <summary>
        /// strReportFile, signet and ReportDataset are written by BackWorkPrint_DoWork on the
        /// worker thread and read by BackWorkPrint_RunWorkerCompleted once it has finished.
        /// </summary>
        private string strReportFile;
        private int signet;
        private DataSet ReportDataset;
        /// <summary>
        /// Progress window shown while backgroundWorker1 runs; it is closed on both the success and
        /// the error path of the completion handler.
        /// </summary>
        private FrmMessage frmmessage;
        private FrmMessage frmPrntmessage;
        private string Type; //获取当前查询窗体类型 I  E
        private string TypeText; //获取当前查询窗体类型 进口 出口
        /// <summary>
        /// Result of the last completed query; it is the grid's DataSource and is also handed to
        /// FrmCustomNew and FrmAppChangeBill.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Set by Excel_Click from the current row and read by BackWorkPrint_DoWork, so printing
        /// uses whichever record was last exported; btn_del declares its own local of the same name
        /// and leaves this field alone.
        /// </summary>
        private long ll_customid;
        public string customstype;


        #region 通关单类型

        /// <summary>
        /// 通关单类型
        /// </summary>
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }

        #endregion

        public FrmAppChangeBillList()
        {
            Logic = new CustomsLogic();
            Op = new CallService();


            Type = "";
            TypeText = "";


            InitializeComponent();
            // Set after InitializeComponent so the grid shows only the designer's columns, each
            // bound through its DataPropertyName; a column whose property is missing from Mytable
            // stays blank rather than causing an error.
            dgvlist.AutoGenerateColumns = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Type is set to an empty string in the constructor, so creation is refused until
            // something gives it a value.
            if (Type == "")
            {
                BaseOp.Msg("请选择将要创建的报关类型!");
                return;
            }
            var f = new FrmCustomNew(Tag.ToString(), Type, TypeText, Mytable, false);
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// 修改报关单
        /// </summary>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            //指定修改
            if (dgvlist.Rows.Count == 0) return;
            try
            {
                var tempid = 0L;
                // Any failure here (no current row, an empty or non-numeric customsid) drops to
                // the catch, and the click does nothing.
                tempid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                var f = new FrmCustomNew(tempid, Mytable, false);
                f.Owner = this;
                f.Show();
            }
            catch (Exception)
            {
                return;
            }
        }


        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        private void FrmAppChangeBillList_Load(object sender, EventArgs e)
        {
            // DesignMode guard keeps service calls and the first query from running inside the
            // designer.
            if (!DesignMode)
            {
                dgvlist.GridColor = Color.Silver;
                dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                // Adds one export menu item per configured template under Btn_Out, beside the
                // fixed 导出为新Excel item.
                CreateToolStripMenuItem();
                // The initial load shows the records entered today.
                Btn_NotRead_Click(null, null);
            }
        }

        /// <summary>
        /// 查询菜单
        /// </summary>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            string ls_where;
            using (var fc = new FrmCustomQry(Tag.ToString()))
            {
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    // The CAS filter is always kept; the dialog's condition is appended with " and
                    // " only when it is non-empty, so an empty dialog gives just
                    // "datasource='CAS'" and a dialog condition X gives "datasource='CAS' and X".
                    ls_where = "datasource='CAS'" + (fc.ls_where == "" ? "" : " and " + fc.ls_where);
                    BeginWork(ls_where);
                }
            }
        }

        /// <summary>
        /// 开始获取记录
        /// </summary>
        /// <param name="arg_where"></param>
        private void BeginWork(string arg_where)
        {
            // A request made while a query is still running is dropped without notice; the grid
            // then shows the earlier query's result.
            if (!backgroundWorker1.IsBusy)
            {
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            var ll_customid = 0L;
            int curint;
            try
            {
                // Nothing happens unless rows exist and the user answers Yes to the confirmation.
                if (dgvlist.RowCount > 0 &&
                    BaseOp.Msg("你确定要删除吗？", 2) == DialogResult.Yes)
                {
                    curint = dgvlist.CurrentRow.Index;
                    ll_customid = long.Parse(dgvlist.Rows[curint].Cells["customsid"].Value.ToString());
                    // Deletion is refused, in this order, when the record has been submitted for
                    // release (status "1"), when isTab reports a count above zero, or when a bill
                    // has been generated; only after all three checks pass is DeleAll called.
                    var status = Logic.isAuditing(ll_customid.ToString());
                    if (status == "1")
                    {
                        BaseOp.Msg("该通关单已提交放行,不允许删除!");
                        return;
                    }
                    if (Logic.isTab(ll_customid.ToString()) > 0)
                    {
                        BaseOp.Msg("该通关单已制单放行,不允许删除!");
                        return;
                    }
                    if (Logic.isFinancial(ll_customid.ToString()) > 0)
                    {
                        BaseOp.Msg("该通关单已生成账单,不允许删除!");
                        return;
                    }
                    // Holds the row's numerical_no (serial number) value, which is written to the
                    // log after the delete.
                    var strClientName = dgvlist.Rows[curint].Cells["numerical_no"].Value.ToString();
                    Logic.DeleAll(ll_customid);
                    // The row is removed from the grid directly instead of re-running the query,
                    // and the row that becomes current is then re-selected.
                    dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                    dgvlist.Focus();
                    if (dgvlist.CurrentRow != null)
                        dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                    BaseOp.InsertLog("删除日志:" + strClientName);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void btn_approve_Click(object sender, EventArgs e)
        {
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; if RetrieveRowList throws, Mytable keeps its old value
            // and the exception arrives as e.Error in the completion handler.
            Mytable = Logic.RetrieveRowList(e.Argument.ToString());
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data source, and only the progress window is
            // closed.
            if (e.Error != null)
            {
                if (frmmessage != null)
                    frmmessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            dgvlist.DataSource = Mytable;
            // Runs after binding so that the summary reflects the new rows.
            BaseOp.ShowSum(dgvlist, "totalamount", 1);
            if (frmmessage != null)
                frmmessage.Close();
            dgvlist.Focus();
        }

        /// <summary>
        /// 一键点揪
        /// </summary>
        private void OneDay_Click(object sender, EventArgs e)
        {
            // An empty where-string from the grid means there is no condition, and in that case no
            // query is started.
            var ls_where = dgvlist.ReturnWhere();
            if (ls_where != "")
                BeginWork(ls_where);
        }

        /// <summary>
        /// 点击导出菜单  选择要导出什么类型
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            // Takes the Var.ExPort rows with datagroup=1, ordered by the export column; code_1
            // becomes the item's Name, which Excel_Click passes on as the template id.
            var drs = Var.ExPort.Select("datagroup=1", "export");
            foreach (var dr in drs)
            {
                var Excel = new ToolStripMenuItem();
                Excel.Name = dr["code_1"].ToString();
                Excel.Text = dr["export"].ToString(); //菜单文本；
                Excel.Click += Excel_Click;
                Btn_Out.DropDownItems.Add(Excel);
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // The current row's customsid is also kept in the ll_customid field;
                    // numerical_no becomes the default file name in the save dialog.
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    var dr = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    var f = (ToolStripMenuItem)sender;
                    var exportid = f.Name;
                    Export(ll_customid, exportid, dr);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        //导出 
        private void Export(long arg_Customsid, string arg_exportid, string arg_name)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
            saveFileDialog1.Title = "导出Excel文件到";
            saveFileDialog1.FileName = arg_name;
            // Cancelling the dialog exits before any service call is made.
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;
            var op = new CallService();
            var EXCEL = arg_exportid;
            // The template is stored on the service under the UpLoad folder as "<exportid>.zip",
            // so export id ABC is looked up as ABC.zip.
            var EXCELURL = EXCEL + ".zip"; //服务器上Excel的存储路径
            var SaveXls = saveFileDialog1.FileName; //另存为
            if (op.FileExists("UpLoad", EXCELURL))
            {
                var buf = op.Compress("UpLoad", EXCELURL);
                if (buf != null)
                {
                    // Unpacks the template to the user's chosen path; only a result above zero
                    // continues, and any other result ends the export without a message.
                    var flag = BaseOp.Decompress(buf, SaveXls); //解压缩进指定目录
                    if (flag > 0)
                    {
                        var ds = Logic.RetrieveRow(arg_Customsid);
                        // Fills the unpacked template at SaveXls with the record's data, and the
                        // file is offered for opening only when this returns above zero.
                        var fg = ExportExcel.DataToExcel(arg_exportid, ds, SaveXls);
                        if (fg > 0 && BaseOp.Msg("导出成功！是否现在打开？", 2) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(SaveXls);
                    }
                }
                else
                {
                    BaseOp.Msg("报表已丢失!");
                    return;
                }
            }
            else
            {
                BaseOp.Msg("不存在报表文件!");
            }
        }

        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] param;
            string ReportName;
            string strParam = e.Argument.ToString();
            // The argument is four ';'-separated fields: report file, printer number, report name
            // and signet number, so "a.rpt;1;R;0" gives strReportFile "a.rpt", report name "R" and
            // signet 0; a non-numeric second or fourth field throws, and that reaches the
            // completion handler as e.Error.
            param = strParam.Split(';');
            strReportFile = param[0];
            var Printer = int.Parse(param[1]);
            ReportName = param[2].ToString();
            signet = int.Parse(param[3]);
            // The report data is fetched for the ll_customid field, not for whatever row is
            // current at this moment.
            ReportDataset = Op.CustomReport(ll_customid, ReportName);
        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The print progress window is closed first, whether or not the work failed.
            if (frmPrntmessage != null)
                frmPrntmessage.Close();
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            var f = new FrmRptPrint(ReportDataset, "取消打印预览", strReportFile, signet);
            // The preview is owned by this form's owner rather than by this form, so it is not
            // tied to this form.
            f.Owner = Owner;
            f.Show();
        }

        private void FrmAppChangeBillList_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseOp.Removetab(Name);
        }

        /// <summary>
        /// 表格导出至Excel
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Wired to both the 导出为新Excel menu item and the form's own Click event, and it exports
            // the grid as currently shown under the form's title.
            BaseOp.ExportToExcel(dgvlist, Text);
        }

        /// <summary>
        /// 快捷查询
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled so that a keyword containing ' cannot end the SQL
                // string literal early; the keyword is then matched as a substring of licenseno,
                // clientname or declarationno.
                var keyword = TxtSearch.Text.Replace("'", "''");
                var ls_where = new StringBuilder("datasource='CAS' and ( licenseno like '%");
                ls_where.Append(keyword);
                ls_where.Append("%' or clientname like '%");
                ls_where.Append(keyword);
                ls_where.Append("%' or declarationno like '%");
                ls_where.Append(keyword);
                ls_where.Append("%')");
                BeginWork(ls_where.ToString());
                TxtSearch.SelectAll();
            }
        }


        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // The row's DataBoundItem is a DataRowView over Mytable, so the child form
                // receives the underlying DataRow itself.
                var dr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (dr != null)
                {
                    var f = new FrmEdocRealation(dr, false);
                    f.Owner = this;
                    f.Show();
                }
            }
        }


        /// <summary>
        /// selec列有0 有1 分别为选择和不选择
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        /// <summary>
        /// 根据arg_select 为 0 1 进行全选或不选
        /// </summary>
        /// <param name="arg_select"></param>
        private void SelecRow(int arg_select)
        {
            for (var i = 0; i < dgvlist.Rows.Count; i++)
            {
                // Rows whose customsid is an empty string keep their current selection value.
                var id = dgvlist["customsid", i].Value.ToString();
                if (id != "")
                {
                    dgvlist["selec", i].Value = arg_select; //全选项
                }
            }
        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvlist.Columns[e.ColumnIndex].Name == "billtype")
            {
                if (e.Value.ToString() == "一般贸易")
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else if (e.Value.ToString() == "来料加工")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "进料加工")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }

            // The column name is tested first, so the value is read only for port cells; 无电子关锁 is
            // shown in red, also when the row is selected.
            if (dgvlist.Columns[e.ColumnIndex].Name == "port" && e.Value.ToString() == "无电子关锁")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 单击快捷查询 当天录入的委托
        /// </summary>
        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // Selects CAS records whose subscribedate falls on the same day as the database's
            // current date.
            var ls_where = "datasource='CAS' and DateDiff('d', subscribedate, getdate()) = 0";
            BeginWork(ls_where);
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0) return;
            try
            {
                var tempid = 0L;
                tempid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                var f = new FrmCustomNew(tempid, Mytable, true, false);
                f.Owner = this;
                f.Show();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    var customsid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                    var f = new FrmCusStatus(customsid);
                    f.Owner = this;
                    f.Show();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Btn_ChangeBill_Click(object sender, EventArgs e)
        {
            //补充通关单 存储到更改通关单表中
            try
            {
                var tempid = 0L;
                // No row-count check is done here; with no current row the exception is caught and
                // the click is ignored.
                tempid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                var f = new FrmAppChangeBill(tempid, Mytable);
                f.Owner = this;
                f.Show();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the change bill only while Btn_ChangeBill is visible, so hiding
            // the button also turns off this shortcut.
            if (Btn_ChangeBill.Visible) Btn_ChangeBill_Click(null, null);
        }
    }
}
