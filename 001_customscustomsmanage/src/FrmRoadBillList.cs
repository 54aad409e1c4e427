/*
 * Loads road bill rows into a grid through a background worker and lets the user filter, edit,
 * delete, send and inspect them. Each query button or search builds a SQL clause string and hands
 * it to BeginWork. The worker fills Mytable, and the completion handler binds Mytable to MainList.
 * The tree view narrows the loaded rows by bill type and stores the chosen node name in Type,
 * which Btn_New needs before it opens the editor. Edit, delete, error and attachment actions use
 * the hidden RoadBillID of the current row; sending works on every row whose check box column is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    ///陆地路单列表
    /// </summary>
    public sealed class FrmRoadBillList : FrmBase
    {
        /// <summary>
        /// Progress window for a load. BeginWork creates a new one for each load, and the
        /// completion handler closes it whether the load succeeded or failed.
        /// </summary>
        private FrmMessage FrmMessage;

        /// <summary>
        /// One logic object for the form's lifetime. RetrieveList is called from the worker thread
        /// and every other member from the UI thread.
        /// </summary>
        private readonly OparateRoadBill Logic;

        /// <summary>
        /// Rows from the last successful load. It is null until the first load completes and is
        /// shared with the grid, the edit forms and the send loop.
        /// </summary>
        private DataTable Mytable;

        /// <summary>
        /// Name of the selected tree child node. An empty string means the root is selected or
        /// nothing is, and Btn_New refuses to open the editor in that case.
        /// </summary>
        private string Type;

        public FrmRoadBillList()
        {
            Logic = new OparateRoadBill();
            Type = "";
            InitializeComponent();
        }

        /// <summary>
        /// Expands the type tree, sets up the grid columns and applies the button roles. It then
        /// loads today's rows by calling the same handler as the menu item.
        /// </summary>
        private void FrmRoadBillList_Load(object sender, EventArgs e)
        {
            TVwList.ExpandAll();
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
            //开始加载当天数据

            Rbt_Now_Click(null, null);
        }

        /// <summary>
        /// The clause travels to DoWork as the worker argument. If a load is already running, the
        /// request is dropped, so a second query click during a load has no effect.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and stores the table in the field instead of e.Result. If
            // RetrieveList throws, the assignment never happens and Mytable keeps the previous
            // table.
            Mytable = Logic.RetrieveList(e.Argument.ToString());
        }

        /// <summary>
        /// Runs on the UI thread. After an error the grid stays bound to whatever it showed before
        /// and the message text is displayed.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The type filter from TVwList_AfterSelect lives on the table's DefaultView, so it
            // carries over only if RetrieveList returns the same table instance.
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }


        //查询当天数据
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // getdate() is evaluated by the database, and casting to date truncates it to
            // midnight. At 15:00 the range is therefore that day's midnight up to, but not
            // including, the next midnight. Rows with customsNo '601' are left out, newest first.
            string q = " where a.createDate>= cast(getdate() as date) " +
                       " and a.createDate < cast(getdate()+1 as date) and a.customsNo<>'601' order by a.createDate desc ";
            BeginWork(q);
        }

        //查询一个月内数据
        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Uses server time formatted without the time of day, so 10:30 on the 15th gives
            // midnight on the 15th of the previous month. Unlike the other presets, this one has
            // no customsNo exclusion and no ordering.
            string q = " where a.createDate>= '" +
                       BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") +
                       "'";
            BeginWork(q);
        }

        // 开始一个复杂查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog's StrWhere is used only when the dialog closes with OK, and the using
            // block disposes the dialog afterwards.
            using (FrmRoadBillQry t = new FrmRoadBillQry())
            {
                if (t.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(t.StrWhere);
                }
            }
        }

        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // Any failure here ends silently in the empty catch, for example a non-numeric
                    // id or no current row. The editor receives Mytable itself.
                    long id = long.Parse(MainList["RoadBillID", MainList.CurrentRow.Index].Value.ToString());
                    FrmRoadBillEdit f2 = new FrmRoadBillEdit(id, Mytable);
                    f2.Owner = this;
                    f2.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double click follows the same visibility as the toolbar button, so users without
            // that button cannot reach the editor this way.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled and '%' is appended for a starts-with match, so typing
                // AB'1 gives queryNo like 'AB''1%'. The blank check trims the text, but the clause
                // uses it as typed. SelectAll lets the next entry replace the old one.
                string q = " where queryNo like '" + TxtSearch.Text.Replace("'", "''") + "%' and customsNo<>'601' order by createDate desc ";
                BeginWork(q);
                TxtSearch.SelectAll();
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // SelectionForeColor is set to match ForeColor so the status color stays visible on
            // the highlighted row. Otherwise the rows style would turn it black.
            if (MainList.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "不需报审报核")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "已报审报核")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                else if (e.Value.ToString() == "已审核")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            }
            // Any isRead text other than the three listed values is shown in red.
            if (MainList.Columns[e.ColumnIndex].Name == "isRead")
            {
                if (e.Value.ToString() == "未读")
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else if (e.Value.ToString() == "已读")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "删除")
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
        }

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Selecting the root node resets Type, so a child node must be selected before a new
            // bill can be created.
            if (Type == "")
            {
                BaseOp.Msg("请选择打开路单方式！");
                return;
            }
            // Type is the node name, RoadIn or RoadOut as set in InitializeComponent.
            FrmRoadBillEdit f2 = new FrmRoadBillEdit(Type, Mytable);
            f2.Owner = this;
            f2.Show();
        }

        //删除路单
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.RowCount > 0 && BaseOp.Msg("是否要删除？", 2) == DialogResult.Yes)
                {
                    int i = MainList.CurrentRow.Index;
                    long ID = long.Parse(MainList["RoadBillID", i].Value.ToString());
                    // The audit status is read again from the database rather than from the grid
                    // cell, so a bill audited since the last load is still refused.
                    string isa = Logic.isAuditing(ID);
                    if (isa == "已审核")
                    {
                        BaseOp.Msg("不能删除已审核的路单");
                        return;
                    }
                    Logic.DelBill(ID);
                    // The grid row is removed only after DelBill returns. If that leaves the grid
                    // empty, CurrentRow is null and the reselect throws into the empty catch.
                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                    MainList.Focus();
                    MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        //自定义查询
        private void Btn_selfqty_Click(object sender, EventArgs e)
        {
            // An empty string from ReturnWhere means no clause was built, so no load starts.
            string q = MainList.ReturnWhere();
            if (q != "")
            {
                BeginWork(q);
            }
        }

        //分类查询
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node clears both the type and the view filter, which shows every loaded row
            // again.
            if (e.Node.Level == 0)
            {
                Type = "";
                if (Mytable != null)
                {
                    Mytable.DefaultView.RowFilter = "";
                }
                return;
            }
            Type = e.Node.Name;
            // The filter runs on the table's default view, so only the rows already loaded are
            // narrowed and nothing is queried again; before the first rows there is none.
            if (Mytable != null)
            {
                // BillType values must equal the node names RoadIn or RoadOut for rows to match.
                Mytable.DefaultView.RowFilter = "BillType='" + Type + "'";
            }
        }

        //行选择
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                // Writes to every row currently in the grid, which means only the rows that pass
                // the tree filter.
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["selec", i].Value = arg_select;
            }
        }

        //发送路单
        private void Btn_Report_Click(object sender, EventArgs e)
        {
            // Retssts is reset for each row, so a declined resend leaves it at 0 and produces the
            // failure message.
            int Retssts = 0;
            if (MainList.Rows.Count > 0)
            {
                // Moving focus out of the grid ends its cell edit, and EndCurrentEdit pushes the
                // row into Mytable. Without these steps, Select would not see a check the user has
                // just clicked.
                TxtSearch.Focus();
                if (BaseOp.Msg("是否发送已选中路单？请检查是否要封车才提交。\r\n点코드코드[是]表示发送\r\n点코드코드[否]表示取消。", 2) ==
                    DialogResult.Yes)
                {
                    BindingContext[Mytable].EndCurrentEdit();
                    // DataTable.Select ignores the DefaultView filter, so checked rows hidden by
                    // the tree filter are sent too.
                    var ss = Mytable.Select("selec=true");
                    // The button stays disabled for the whole loop and is enabled again only when
                    // the loop finishes normally.
                    Btn_Report.Enabled = false;
                    if (ss.Length > 0)
                    {
                        foreach (var row in ss)
                        {
                            Retssts = 0;
                            long Id = long.Parse(row["RoadBillID"].ToString());
                            string isa = Logic.isAuditing(Id);
                            string isread = Logic.isRead(Id);
                            if (isa == "已审核")
                            {
                                BaseOp.Msg("已审核回执的路单不能重复发送");
                                continue;
                            }
                            // A bill marked "未读" gets its first send. Any other state asks before
                            // a resend.
                            if (isread == "未读")
                            {
                                Retssts = Logic.ReadyXml(Id.ToString());
                            }
                            else
                            {
                                if (BaseOp.Msg("该路单发送失败！\r\n是否重新发送", 2) == DialogResult.Yes)
                                {
                                    Retssts = Logic.ReReadyXml(Id.ToString());
                                }
                            }
                            // A positive return counts as success. The row is then marked as read
                            // locally and the event is logged with its ownerCode.
                            if (Retssts > 0)
                            {
                                row["isRead"] = "已读";
                                string newN = row["ownerCode"].ToString();
                                BaseOp.InsertLog("陆运路单发送成功" + newN);
                            }
                            else
                            {
                                BaseOp.Msg("该路单发送失败！\r\n出现问题，不能发送请查看数据库日志。");
                            }
                        }
                    }
                    else
                    {
                        BaseOp.Msg("请选择路单");
                    }
                    Btn_Report.Enabled = true;
                }
            }
        }

        //刷新
        private void Btn_Represh_ButtonClick(object sender, EventArgs e)
        {
            // Refresh covers two months from the server date, excludes customsNo '601' and adds no
            // ordering.
            string q = " where a.createDate>= '" +
                       BaseOp.GetServerDateTime().AddMonths(-2).ToString("yyyy-MM-dd") +
                       "' and a.customsNo<>'601' ";
            BeginWork(q);
        }

        //查找生成错误的
        private void Btn_FailXml_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // The id is passed to the error form as a string, unparsed.
                    string id = MainList["RoadBillID", MainList.CurrentRow.Index].Value.ToString();
                    FrmErrorXml f2 = new FrmErrorXml(id);
                    f2.Owner = this;
                    f2.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Btn_NowDate_Click(object sender, EventArgs e)
        {
            // Builds the range on the client from server time. At 14:20 it runs from that day's
            // midnight to the next one, in ascending order and without the '601' exclusion.
            DateTime time = BaseOp.GetServerDateTime();
            string q = " where a.createDate>= '" + time.ToString("yyyy-MM-dd") + "'";
            q = q + " and a.createDate<'" + time.AddDays(1).ToString("yyyy-MM-dd") + "' order by a.createDate ";
            BeginWork(q);
        }

        private void Btn_YestodayData_Click(object sender, EventArgs e)
        {
            // Same window as Btn_NowDate, shifted back one day.
            DateTime time = BaseOp.GetServerDateTime().AddDays(-1);
            string q = " where a.createDate>= '" + time.ToString("yyyy-MM-dd") + "'";
            q = q + " and a.createDate<'" + time.AddDays(1).ToString("yyyy-MM-dd") + "' order by a.createDate ";
            BeginWork(q);
        }

        //附件
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string billid = MainList.Rows[MainList.CurrentRow.Index].Cells["RoadBillID"].Value.ToString();
                // An empty id opens nothing.
                if (billid != "")
                {
                    FrmAccessory f2 = new FrmAccessory("LDLD", billid);
                    f2.Owner = this;
                    f2.Show();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to table columns by DataPropertyName. The check box column uses "true"
        /// and "false" as its values, which the send loop's Select("selec=true") relies on.
        /// RoadBillID and isdel are bound but hidden. The tree gets a root and two child nodes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle isAuditingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle isReadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle applyNoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle portStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle orgCodeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle createTimeStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRoadBillList));
            TreeNode nodeIn = new TreeNode("进境路单");
            TreeNode nodeOut = new TreeNode("出境路单");
            TreeNode nodeRoot = new TreeNode("路单类型", 2, 2, new TreeNode[] { nodeIn, nodeOut });
            MainList = new MyDataGridView();
            selec = new DataGridViewCheckBoxColumn();
            isAuditing = new DataGridViewTextBoxColumn();
            isRead = new DataGridViewTextBoxColumn();
            ApplyNo = new DataGridViewTextBoxColumn();
            conveyancetype = new DataGridViewTextBoxColumn();
            Dgvport = new DataGridViewTextBoxColumn();
            unloaddate = new DataGridViewTextBoxColumn();
            unloadport = new DataGridViewTextBoxColumn();
            declareciq = new DataGridViewTextBoxColumn();
            CompanyOrgCode = new DataGridViewTextBoxColumn();
            CompanyOrg = new DataGridViewTextBoxColumn();
            createtime = new DataGridViewTextBoxColumn();
            Memo = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            RoadBillID = new DataGridViewTextBoxColumn();
            isdel = new DataGridViewTextBoxColumn();
            MyWork = new BackgroundWorker();
            TxtSearch = new WatermarkSearchBox();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            imageList1 = new ImageList(components);
            GrbType = new GroupBox();
            TVwList = new TreeView();
            Btn_Close = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Btn_Out = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            Btn_Del = new ToolStripButton();
            Btn_Modify = new ToolStripButton();
            Btn_New = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            Btn_Qry = new ToolStripSplitButton();
            Btn_selfqty = new ToolStripMenuItem();
            Btn_NowDate = new ToolStripMenuItem();
            Btn_YestodayData = new ToolStripMenuItem();
            一个月内数据ToolStripMenuItem = new ToolStripMenuItem();
            当天数据ToolStripMenuItem = new ToolStripMenuItem();
            MainTool = new ToolStrip();
            Btn_Files = new ToolStripButton();
            Btn_Report = new ToolStripButton();
            Btn_Represh = new ToolStripSplitButton();
            Btn_FailXml = new ToolStripMenuItem();
            Btn_Select = new MyCheckBox();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)PicTitle).BeginInit();
            ((ISupportInitialize)MainList).BeginInit();
            GrbType.SuspendLayout();
            MainTool.SuspendLayout();
            SuspendLayout();
            // 
            // lbl_Title
            // 
            lbl_Title.Location = new Point(0, 510);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(Btn_Select);
            groupBox1.Controls.Add(MainList);
            groupBox1.Location = new Point(176, 23);
            groupBox1.Size = new Size(793, 513);
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToOrderColumns = true;
            alternatingStyle.BackColor = SystemColors.Window;
            MainList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(237, 244, 249);
            headerStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[]
            {
                selec,
                isAuditing,
                isRead,
                ApplyNo,
                conveyancetype,
                Dgvport,
                unloaddate,
                unloadport,
                declareciq,
                CompanyOrgCode,
                CompanyOrg,
                createtime,
                Memo,
                Column1,
                RoadBillID,
                isdel
            });
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.ControlText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = defaultStyle;
            MainList.EnableHeadersVisualStyles = false;
            MainList.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            MainList.GridColor = Color.Silver;
            MainList.HighlightSelectedColumnHeaders = false;
            MainList.Location = new Point(2, 6);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.Numno = false;
            MainList.PaintEnhancedSelection = false;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            rowHeaderStyle.SelectionForeColor = Color.DodgerBlue;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            MainList.RowHeadersWidth = 40;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = rowsStyle;
            MainList.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            MainList.RowTemplate.Height = 23;
            MainList.SelectColName = "";
            MainList.SelectedIndex = -1;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.ShowGridLine = true;
            MainList.ShowRect = false;
            MainList.Size = new Size(788, 504);
            MainList.StripeEvenColor = Color.Empty;
            MainList.StripeOddColor = SystemColors.Window;
            MainList.TabIndex = 20;
            MainList.CellFormatting += MainList_CellFormatting;
            MainList.DoubleClick += MainList_DoubleClick;
            // 
            // selec
            // 
            selec.DataPropertyName = "selec";
            selec.FalseValue = "false";
            selec.FlatStyle = FlatStyle.Flat; // Mono's check box cell refuses Popup
            selec.HeaderText = "";
            selec.Name = "selec";
            selec.TrueValue = "true";
            selec.Width = 35;
            // 
            // isAuditing
            // 
            isAuditing.DataPropertyName = "isAuditing";
            isAuditingStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            isAuditing.DefaultCellStyle = isAuditingStyle;
            isAuditing.HeaderText = "审核状态";
            isAuditing.Name = "isAuditing";
            isAuditing.ReadOnly = true;
            isAuditing.Width = 68;
            // 
            // isRead
            // 
            isRead.DataPropertyName = "isRead";
            isReadStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            isRead.DefaultCellStyle = isReadStyle;
            isRead.HeaderText = "状态";
            isRead.Name = "isRead";
            isRead.ReadOnly = true;
            isRead.Width = 48;
            // 
            // ApplyNo
            // 
            ApplyNo.DataPropertyName = "ApplyNo";
            applyNoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ApplyNo.DefaultCellStyle = applyNoStyle;
            ApplyNo.HeaderText = "申请单号";
            ApplyNo.Name = "ApplyNo";
            ApplyNo.ReadOnly = true;
            // 
            // conveyancetype
            // 
            conveyancetype.DataPropertyName = "conveyancetype";
            conveyancetype.HeaderText = "运输方式";
            conveyancetype.Name = "conveyancetype";
            conveyancetype.ReadOnly = true;
            // 
            // Dgvport
            // 
            Dgvport.DataPropertyName = "port";
            portStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvport.DefaultCellStyle = portStyle;
            Dgvport.FillWeight = 70f;
            Dgvport.HeaderText = "口岸";
            Dgvport.Name = "Dgvport";
            Dgvport.ReadOnly = true;
            Dgvport.Width = 130;
            // 
            // unloaddate
            // 
            unloaddate.DataPropertyName = "unloaddate";
            unloaddate.HeaderText = "卸货日期";
            unloaddate.Name = "unloaddate";
            unloaddate.ReadOnly = true;
            unloaddate.Width = 156;
            // 
            // unloadport
            // 
            unloadport.DataPropertyName = "unloadport";
            unloadport.HeaderText = "卸货地";
            unloadport.Name = "unloadport";
            unloadport.ReadOnly = true;
            unloadport.Width = 110;
            // 
            // declareciq
            // 
            declareciq.DataPropertyName = "declareciq";
            declareciq.HeaderText = "申报机构";
            declareciq.Name = "declareciq";
            declareciq.ReadOnly = true;
            declareciq.Width = 120;
            // 
            // CompanyOrgCode
            // 
            CompanyOrgCode.DataPropertyName = "CompanyOrgCode";
            orgCodeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CompanyOrgCode.DefaultCellStyle = orgCodeStyle;
            CompanyOrgCode.FillWeight = 40f;
            CompanyOrgCode.HeaderText = "企业代码";
            CompanyOrgCode.Name = "CompanyOrgCode";
            CompanyOrgCode.ReadOnly = true;
            // 
            // CompanyOrg
            // 
            CompanyOrg.DataPropertyName = "CompanyOrg";
            CompanyOrg.HeaderText = "企业名称";
            CompanyOrg.Name = "CompanyOrg";
            CompanyOrg.ReadOnly = true;
            CompanyOrg.Width = 188;
            // 
            // createtime
            // 
            createtime.DataPropertyName = "createtime";
            createTimeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            createTimeStyle.Format = "yyyy-MM-dd HH:mm";
            createtime.DefaultCellStyle = createTimeStyle;
            createtime.HeaderText = "创建时间";
            createtime.Name = "createtime";
            createtime.ReadOnly = true;
            createtime.Width = 128;
            // 
            // Memo
            // 
            Memo.DataPropertyName = "Memo";
            Memo.HeaderText = "备注";
            Memo.Name = "Memo";
            Memo.ReadOnly = true;
            Memo.Width = 188;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // RoadBillID
            // 
            RoadBillID.DataPropertyName = "RoadBillID";
            RoadBillID.HeaderText = "RoadBillID";
            RoadBillID.Name = "RoadBillID";
            RoadBillID.Visible = false;
            // 
            // isdel
            // 
            isdel.DataPropertyName = "isdel";
            isdel.HeaderText = "isdel";
            isdel.Name = "isdel";
            isdel.Visible = false;
            // 
            // MyWork
            // 
            MyWork.DoWork += MyWork_DoWork;
            MyWork.RunWorkerCompleted += MyWork_RunWorkerCompleted;
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.BorderColor = Color.LightGray;
            TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.EmptyTextTip = "输入查询号回车";
            TxtSearch.EmptyTextTipColor = Color.Gray;
            TxtSearch.Image = (Image)resources.GetObject("TxtSearch.Image");
            TxtSearch.Location = new Point(0, 0);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.Size = new Size(173, 24);
            TxtSearch.TabIndex = 61;
            TxtSearch.KeyDown += TxtSearch_KeyDown;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(142, 22);
            toolStripMenuItem1.Text = "当天数据";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(142, 22);
            toolStripMenuItem2.Text = "一个月内数据";
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "select.png");
            imageList1.Images.SetKeyName(1, "node.png");
            imageList1.Images.SetKeyName(2, "root.png");
            // 
            // GrbType
            // 
            GrbType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GrbType.Controls.Add(TVwList);
            GrbType.Location = new Point(0, 23);
            GrbType.Name = "GrbType";
            GrbType.Size = new Size(173, 513);
            GrbType.TabIndex = 63;
            GrbType.TabStop = false;
            // 
            // TVwList
            // 
            TVwList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            TVwList.BackColor = Color.White;
            TVwList.BorderStyle = BorderStyle.None;
            TVwList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            TVwList.ImageIndex = 1;
            TVwList.ImageList = imageList1;
            TVwList.Location = new Point(6, 12);
            TVwList.Name = "TVwList";
            nodeIn.BackColor = Color.White;
            nodeIn.ForeColor = Color.Black;
            nodeIn.ImageIndex = 1;
            nodeIn.Name = "RoadIn";
            nodeIn.Tag = "";
            nodeIn.Text = "进境路单";
            nodeOut.BackColor = Color.White;
            nodeOut.ForeColor = Color.Black;
            nodeOut.ImageIndex = 1;
            nodeOut.Name = "RoadOut";
            nodeOut.Tag = "Out";
            nodeOut.Text = "出境路单";
            nodeRoot.BackColor = Color.White;
            nodeRoot.ForeColor = Color.Black;
            nodeRoot.ImageIndex = 2;
            nodeRoot.Name = "NodeRoot";
            nodeRoot.SelectedImageIndex = 2;
            nodeRoot.Tag = "";
            nodeRoot.Text = "路单类型";
            TVwList.Nodes.AddRange(new TreeNode[] { nodeRoot });
            TVwList.SelectedImageIndex = 0;
            TVwList.Size = new Size(162, 495);
            TVwList.TabIndex = 3;
            TVwList.AfterSelect += TVwList_AfterSelect;
            // 
            // Btn_Close
            // 
            Btn_Close.Alignment = ToolStripItemAlignment.Right;
            Btn_Close.Image = (Image)resources.GetObject("Btn_Close.Image");
            Btn_Close.ImageTransparentColor = Color.Magenta;
            Btn_Close.Margin = new Padding(2, 1, 2, 2);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Padding = new Padding(0, 0, 1, 0);
            Btn_Close.Size = new Size(68, 24);
            Btn_Close.Text = "关闭";
            Btn_Close.Click += Btn_Close_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            Btn_Out.Alignment = ToolStripItemAlignment.Right;
            Btn_Out.Image = (Image)resources.GetObject("Btn_Out.Image");
            Btn_Out.ImageTransparentColor = Color.Magenta;
            Btn_Out.Margin = new Padding(2, 1, 2, 2);
            Btn_Out.Name = "Btn_Out";
            Btn_Out.Padding = new Padding(0, 0, 1, 0);
            Btn_Out.Size = new Size(68, 24);
            Btn_Out.Text = "导出";
            Btn_Out.Click += Btn_Out_Click;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new Size(6, 27);
            // 
            // Btn_Del
            // 
            Btn_Del.Alignment = ToolStripItemAlignment.Right;
            Btn_Del.Image = (Image)resources.GetObject("Btn_Del.Image");
            Btn_Del.ImageTransparentColor = Color.Magenta;
            Btn_Del.Margin = new Padding(0, 1, 0, 1);
            Btn_Del.Name = "Btn_Del";
            Btn_Del.Padding = new Padding(0, 0, 1, 0);
            Btn_Del.Size = new Size(68, 25);
            Btn_Del.Text = "删除";
            Btn_Del.Click += Btn_Del_Click;
            // 
            // Btn_Modify
            // 
            Btn_Modify.Alignment = ToolStripItemAlignment.Right;
            Btn_Modify.Image = (Image)resources.GetObject("Btn_Modify.Image");
            Btn_Modify.ImageTransparentColor = Color.Magenta;
            Btn_Modify.Margin = new Padding(2, 1, 2, 2);
            Btn_Modify.Name = "Btn_Modify";
            Btn_Modify.Padding = new Padding(0, 0, 1, 0);
            Btn_Modify.Size = new Size(68, 24);
            Btn_Modify.Text = "修改";
            Btn_Modify.Click += Btn_Modify_Click;
            // 
            // Btn_New
            // 
            Btn_New.Alignment = ToolStripItemAlignment.Right;
            Btn_New.Image = (Image)resources.GetObject("Btn_New.Image");
            Btn_New.ImageTransparentColor = Color.Magenta;
            Btn_New.Margin = new Padding(0, 1, 0, 1);
            Btn_New.Name = "Btn_New";
            Btn_New.Padding = new Padding(0, 0, 1, 0);
            Btn_New.Size = new Size(68, 25);
            Btn_New.Text = "新增";
            Btn_New.Click += Btn_New_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            Btn_Qry.DropDownItems.AddRange(new ToolStripItem[]
            {
                Btn_selfqty,
                Btn_NowDate,
                Btn_YestodayData,
                一个月内数据ToolStripMenuItem,
                当天数据ToolStripMenuItem
            });
            Btn_Qry.Image = (Image)resources.GetObject("Btn_Qry.Image");
            Btn_Qry.ImageTransparentColor = Color.Magenta;
            Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            Btn_Qry.Name = "Btn_Qry";
            Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            Btn_Qry.Size = new Size(80, 24);
            Btn_Qry.Text = "查询";
            Btn_Qry.ButtonClick += Btn_Qry_Click;
            // 
            // Btn_selfqty
            // 
            Btn_selfqty.Name = "Btn_selfqty";
            Btn_selfqty.Size = new Size(130, 22);
            Btn_selfqty.Text = "自定义查询";
            Btn_selfqty.Click += Btn_selfqty_Click;
            // 
            // Btn_NowDate
            // 
            Btn_NowDate.Name = "Btn_NowDate";
            Btn_NowDate.Size = new Size(130, 22);
            Btn_NowDate.Text = "今天数据";
            Btn_NowDate.Click += Btn_NowDate_Click;
            // 
            // Btn_YestodayData
            // 
            Btn_YestodayData.Name = "Btn_YestodayData";
            Btn_YestodayData.Size = new Size(130, 22);
            Btn_YestodayData.Text = "昨天数据";
            Btn_YestodayData.Click += Btn_YestodayData_Click;
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            一个月内数据ToolStripMenuItem.Size = new Size(130, 22);
            一个月内数据ToolStripMenuItem.Text = "一个月内数据";
            一个月内数据ToolStripMenuItem.Click += Rbt_Three_Click;
            // 
            // 当天数据ToolStripMenuItem
            // 
            当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            当天数据ToolStripMenuItem.Size = new Size(130, 22);
            当天数据ToolStripMenuItem.Text = "当天数据";
            当天数据ToolStripMenuItem.Click += Rbt_Now_Click;
            // 
            // MainTool
            // 
            MainTool.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MainTool.AutoSize = false;
            MainTool.BackColor = Color.FromArgb(237, 244, 249);
            MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            MainTool.Dock = DockStyle.None;
            MainTool.GripStyle = ToolStripGripStyle.Hidden;
            MainTool.Items.AddRange(new ToolStripItem[]
            {
                Btn_Close,
                toolStripSeparator1,
                Btn_Out,
                Btn_Files,
                Btn_Report,
                toolStripSeparator,
                Btn_Del,
                Btn_Modify,
                Btn_New,
                toolStripSeparator2,
                Btn_Qry,
                Btn_Represh
            });
            MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            MainTool.Location = new Point(0, 0);
            MainTool.Name = "MainTool";
            MainTool.Size = new Size(968, 27);
            MainTool.TabIndex = 62;
            // 
            // Btn_Files
            // 
            Btn_Files.Alignment = ToolStripItemAlignment.Right;
            Btn_Files.Image = (Image)resources.GetObject("Btn_Files.Image");
            Btn_Files.ImageTransparentColor = Color.Magenta;
            Btn_Files.Name = "Btn_Files";
            Btn_Files.Size = new Size(67, 24);
            Btn_Files.Text = "附件";
            Btn_Files.ToolTipText = "查看附件";
            Btn_Files.Click += Btn_Files_Click;
            // 
            // Btn_Report
            // 
            Btn_Report.Alignment = ToolStripItemAlignment.Right;
            Btn_Report.Image = (Image)resources.GetObject("Btn_Report.Image");
            Btn_Report.ImageTransparentColor = Color.Magenta;
            Btn_Report.Margin = new Padding(2, 1, 2, 2);
            Btn_Report.Name = "Btn_Report";
            Btn_Report.Padding = new Padding(0, 0, 1, 0);
            Btn_Report.Size = new Size(92, 24);
            Btn_Report.Text = "发送路单";
            Btn_Report.Click += Btn_Report_Click;
            // 
            // Btn_Represh
            // 
            Btn_Represh.Alignment = ToolStripItemAlignment.Right;
            Btn_Represh.DropDownItems.AddRange(new ToolStripItem[] { Btn_FailXml });
            Btn_Represh.Image = (Image)resources.GetObject("Btn_Represh.Image");
            Btn_Represh.ImageTransparentColor = Color.Magenta;
            Btn_Represh.Margin = new Padding(2, 1, 2, 2);
            Btn_Represh.Name = "Btn_Represh";
            Btn_Represh.Padding = new Padding(0, 0, 1, 0);
            Btn_Represh.Size = new Size(80, 24);
            Btn_Represh.Text = "刷新";
            Btn_Represh.ButtonClick += Btn_Represh_ButtonClick;
            // 
            // Btn_FailXml
            // 
            Btn_FailXml.Name = "Btn_FailXml";
            Btn_FailXml.Size = new Size(118, 22);
            Btn_FailXml.Text = "生成错误";
            Btn_FailXml.Click += Btn_FailXml_Click;
            // 
            // Btn_Select
            // 
            Btn_Select.AutoSize = true;
            Btn_Select.BaseColor = Color.SteelBlue;
            Btn_Select.Location = new Point(52, 11);
            Btn_Select.Name = "Btn_Select";
            Btn_Select.Size = new Size(15, 14);
            Btn_Select.TabIndex = 27;
            Btn_Select.UseVisualStyleBackColor = true;
            Btn_Select.CheckedChanged += Btn_Select_CheckedChanged;
            // 
            // FrmRoadBillList
            // 
            AutoScaleMode = AutoScaleMode.None;
            Billtype = "RoadBill";
            ClientSize = new Size(968, 535);
            Controls.Add(TxtSearch);
            Controls.Add(MainTool);
            Controls.Add(GrbType);
            Name = "FrmRoadBillList";
            Tag = "RoadBill";
            Text = "陆地路单列表";
            Load += FrmRoadBillList_Load;
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(GrbType, 0);
            Controls.SetChildIndex(MainTool, 0);
            Controls.SetChildIndex(TxtSearch, 0);
            Controls.SetChildIndex(lbl_Title, 0);
            Controls.SetChildIndex(PicTitle, 0);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)PicTitle).EndInit();
            ((ISupportInitialize)MainList).EndInit();
            GrbType.ResumeLayout(false);
            MainTool.ResumeLayout(false);
            MainTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private MyDataGridView MainList;
        /// <summary>
        /// Wired to MyWork_DoWork and MyWork_RunWorkerCompleted; BeginWork starts it.
        /// </summary>
        private BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ImageList imageList1;
        private GroupBox GrbType;
        private TreeView TVwList;
        private ToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Btn_Del;
        private ToolStripButton Btn_Modify;
        private ToolStripButton Btn_New;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem Btn_selfqty;
        private ToolStripMenuItem 当天数据ToolStripMenuItem;
        private ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private ToolStrip MainTool;
        private ToolStripButton Btn_Report;
        private MyCheckBox Btn_Select;
        private ToolStripSplitButton Btn_Represh;
        private ToolStripMenuItem Btn_FailXml;
        private ToolStripMenuItem Btn_NowDate;
        private ToolStripMenuItem Btn_YestodayData;
        private ToolStripButton Btn_Files;
        /// <summary>
        /// Unbound header check box Btn_Select sets this column for every grid row.
        /// </summary>
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn isAuditing;
        private DataGridViewTextBoxColumn isRead;
        private DataGridViewTextBoxColumn ApplyNo;
        private DataGridViewTextBoxColumn conveyancetype;
        private DataGridViewTextBoxColumn Dgvport;
        private DataGridViewTextBoxColumn unloaddate;
        private DataGridViewTextBoxColumn unloadport;
        private DataGridViewTextBoxColumn declareciq;
        private DataGridViewTextBoxColumn CompanyOrgCode;
        private DataGridViewTextBoxColumn CompanyOrg;
        private DataGridViewTextBoxColumn createtime;
        private DataGridViewTextBoxColumn Memo;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden column whose value every row action parses as the bill id.
        /// </summary>
        private DataGridViewTextBoxColumn RoadBillID;
        private DataGridViewTextBoxColumn isdel;
    }
}
