/*
 * Lists export rules in a read-only grid and lets the user add, modify, delete, search and export
 * them to Excel. BeginWork shows a wait form and starts the BackgroundWorker with a filter string.
 * MyWork_DoWork fills Mytable through Logic.RetrieveList off the UI thread, and
 * MyWork_RunWorkerCompleted binds that table to MainList back on the UI thread and closes the wait
 * form. The same Mytable is handed to each FrmExport window opened for adding or editing.
 */
using customs_bll;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MyControls;

namespace customs.setsystem
{
    public class FrmExportList : FrmBase
    {
        //定义对象 并初始化  
        private FrmMessage FrmMessage = null;

        /// <summary>
        /// Written by the worker thread and read only after completion; also shared with FrmExport
        /// child forms.
        /// </summary>
        public DataTable Mytable;
        OparateExport Logic = new OparateExport();

        private IContainer components = null;
        public MyDataGridView MainList;
        protected BackgroundWorker MyWork;
        private ToolStrip MainTool;
        private ToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Btn_Del;
        private ToolStripButton Btn_Modify;
        private ToolStripButton Btn_Add;
        private WatermarkSearchBox TxtSearch;
        private ImageList imageList1;
        private DataGridViewTextBoxColumn sname;
        private DataGridViewTextBoxColumn creater;
        private DataGridViewTextBoxColumn createtime;
        private DataGridViewTextBoxColumn Memo;
        private DataGridViewTextBoxColumn ExportID;
        private DataGridViewTextBoxColumn isdel;

        public FrmExportList()
        {
            InitializeComponent();
        }

        #region 开始线程
        /// <summary>
        /// Returns without doing anything when a load is already running, so a search started
        /// during a load is dropped rather than queued; Arg_where is passed unchanged to
        /// RetrieveList.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            //获取资料           
            if (!this.MyWork.IsBusy)
            {
                //开始提示
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion

        #region 查询的线程
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it only assigns Mytable and touches no control; an
            // exception here arrives as e.Error in the completed handler.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }
        #endregion

        #region 线程执行完成 
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the wait form is closed and the grid keeps its previous data source.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here because RunWorkerCompleted runs on the UI thread.
            MainList.DataSource = Mytable;

            //结束等候的动画
            if (FrmMessage != null)
                FrmMessage.Close();
        }
        #endregion

        private void FrmExportList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();

            BaseOp.ButtonRole(this);

            // The initial load passes an empty condition to RetrieveList.
            BeginWork("");
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            FrmExport frm = new FrmExport(Mytable);
            frm.Owner = this;
            frm.Show();
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            Int64 ExportID = 0;
            if (MainList.Rows.Count > 0)
            {
                // Reads the hidden ExportID column of the current row; Int64.Parse throws if that
                // cell is empty or not numeric.
                ExportID = Int64.Parse(MainList["ExportID", MainList.CurrentRow.Index].Value.ToString());

                FrmExport frm = new FrmExport(ExportID, Mytable);
                frm.Owner = this;
                frm.Show();
            }
        }


        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while the modify button is visible.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            Int64 ExportID = 0;

            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("是否确认删除此单据(注意提醒)?", 2) == DialogResult.Yes)
                {
                    try
                    {
                        ExportID = Int64.Parse(MainList["ExportID", MainList.CurrentRow.Index].Value.ToString());

                        Int64 ErrCode = Logic.DelBill(ExportID);

                        // Only a positive result from DelBill triggers the follow-up steps: the
                        // stored file named from the ID (ID 15 gives "15Export.xml") is deleted,
                        // then the grid row is removed.
                        if (ErrCode > 0)
                        {
                            CallService cs = new CallService();
                            cs.DelFile("Export", ExportID.ToString() + "Export.xml");

                            MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                            MainList.Focus();
                            // After the removal, the row that is now current gets selected.
                            MainList.Rows[MainList.CurrentRow.Index].Selected = true;

                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }

        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (TxtSearch.Text.Trim() != "")
                    {
                        // Single quotes are doubled so the text stays inside the quoted pattern,
                        // e.g. O'Neil becomes O''Neil; the condition matches rule names containing
                        // the text.
                        string _cond = " and (ExportRulesName like '%" + TxtSearch.Text.Replace("'", "''") + "%') ";

                        BeginWork(_cond);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by DataPropertyName to the table's sname, creater, createtime, Memo,
        /// ExportID and isdel columns; ExportID and isdel are hidden but still readable by the
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmExportList));
            this.MainList = new MyDataGridView();
            this.sname = new DataGridViewTextBoxColumn();
            this.creater = new DataGridViewTextBoxColumn();
            this.createtime = new DataGridViewTextBoxColumn();
            this.Memo = new DataGridViewTextBoxColumn();
            this.ExportID = new DataGridViewTextBoxColumn();
            this.isdel = new DataGridViewTextBoxColumn();
            this.MyWork = new BackgroundWorker();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Btn_Del = new ToolStripButton();
            this.Btn_Modify = new ToolStripButton();
            this.Btn_Add = new ToolStripButton();
            this.TxtSearch = new WatermarkSearchBox();
            this.imageList1 = new ImageList();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.PicTitle)).BeginInit();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new Point(0, 575);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new Size(1069, 577);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.sname,
            this.creater,
            this.createtime,
            this.Memo,
            this.ExportID,
            this.isdel});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.EnableHeadersVisualStyles = false;
            this.MainList.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle4.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeight = 23;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectedIndex = -1;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.ShowGridLine = true;
            this.MainList.ShowRect = false;
            this.MainList.Size = new Size(1066, 567);
            this.MainList.StripeEvenColor = Color.Empty;
            this.MainList.StripeOddColor = Color.WhiteSmoke;
            this.MainList.TabIndex = 13;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            // 
            // sname
            // 
            this.sname.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.sname.DataPropertyName = "sname";
            this.sname.HeaderText = "规则名称";
            this.sname.Name = "sname";
            this.sname.ReadOnly = true;
            this.sname.Width = 180;
            // 
            // creater
            // 
            this.creater.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "创建人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 90;
            // 
            // createtime
            // 
            this.createtime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.createtime.DataPropertyName = "createtime";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.createtime.DefaultCellStyle = dataGridViewCellStyle6;
            this.createtime.FillWeight = 58.82858F;
            this.createtime.HeaderText = "创建时间";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 120;
            // 
            // Memo
            // 
            this.Memo.DataPropertyName = "Memo";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Memo.DefaultCellStyle = dataGridViewCellStyle7;
            this.Memo.FillWeight = 200F;
            this.Memo.HeaderText = "备注说明";
            this.Memo.Name = "Memo";
            this.Memo.ReadOnly = true;
            // 
            // ExportID
            // 
            this.ExportID.DataPropertyName = "ExportID";
            this.ExportID.HeaderText = "ExportID";
            this.ExportID.Name = "ExportID";
            this.ExportID.ReadOnly = true;
            this.ExportID.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_Add});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(1069, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new Size(68, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 27);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = Color.Magenta;
            this.Btn_Del.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new Size(68, 24);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = Color.Magenta;
            this.Btn_Modify.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new Size(68, 24);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Add.Image = ((Image)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageTransparentColor = Color.Magenta;
            this.Btn_Add.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Add.Size = new Size(68, 24);
            this.Btn_Add.Text = "新增";
            this.Btn_Add.Click += new EventHandler(this.Btn_Add_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入名称回车查询";
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new Point(0, 1);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(247, 24);
            this.TxtSearch.TabIndex = 71;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.png");
            this.imageList1.Images.SetKeyName(1, "modify.png");
            this.imageList1.Images.SetKeyName(2, "del.png");
            // 
            // FrmExportList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Billtype = "导出";
            this.ClientSize = new Size(1069, 599);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmExportList";
            this.Text = "导出规则列表";
            this.Load += new EventHandler(this.FrmExportList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.PicTitle)).EndInit();
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
