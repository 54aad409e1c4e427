/*
 * Edits a grid of audit settings, where each row pairs an auditor with a next-level auditor for
 * one bill category, and shows only the category picked in the tree on the left. Loading the form
 * sets up the three lookup columns from one shared user table and starts a background query. The
 * worker's completion handler then binds the result to the grid and applies the current category
 * filter. Mytable is the one shared DataTable: filtering only changes its DefaultView, so new,
 * edited and deleted rows of every category stay in it until save writes the whole table back.
 */
using customs;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace customs.setsystem
{
    public class FrmSetAudit : Form
    {
        /// <summary>
        /// Progress window shown while the background query runs; the completion handler closes it
        /// on both the error and the success path.
        /// </summary>
        private FrmMessage frmmessage;
        /// <summary>
        /// Filled by the worker and bound to the grid only in the completion handler; it is null
        /// until the first query finishes, which Filter checks for.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Name of the selected category node, used both as the filter pattern and as the Billtype
        /// of new rows; it starts empty.
        /// </summary>
        private string Billtype;
        private IContainer components;
        private GroupBox groupBox1;
        private ToolStrip MainTool;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton btn_out;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btn_close;
        protected BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private ImageList imageList1;
        private GroupBox GrbType;
        private TreeView TVwList;
        private MyControls.MyDataGridView MainList;
        private MyControls.DataGridViewDataWindowColumn Auditer;
        private MyControls.DataGridViewDataWindowColumn NextAuditer;
        private MyControls.DataGridViewDataWindowColumn Agenter;
        private DataGridViewTextBoxColumn AuditID;
        private DataGridViewTextBoxColumn NextAuditId;
        private DataGridViewTextBoxColumn AgentID;
        private DataGridViewTextBoxColumn billtype;
        private DataGridViewTextBoxColumn Column1;
        private ToolStripButton btn_save;
        private ToolStripButton btn_del;
        private ToolStripButton btn_new;
        public FrmSetAudit()
        {
            this.Billtype = "";
            this.InitializeComponent();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FrmSetAudit_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.MainList.GridColor = Color.Silver;
            this.ActiveControl = this.MainList;
            // This fires AfterSelect and stores the first category in Billtype, but Mytable is
            // still null here, so no filter is applied until the query ends.
            this.TVwList.SelectedNode = this.TVwList.Nodes[0].Nodes[0];
            this.TVwList.ExpandAll();
            // One user table feeds all three lookup columns; name is both the shown field and the
            // field matched while typing.
            DataTable dataTable = BaseOp.GetDt("select id,name,code from uportal_userinfo where invalid = 't'");
            this.Auditer.DisplayField = "name";
            this.Auditer.SetColName = "name";
            this.Auditer.SetFilterCol = "name";
            this.Auditer.Dt = dataTable;
            this.Auditer.IsExists = false;
            this.NextAuditer.DisplayField = "name";
            this.NextAuditer.SetColName = "name";
            this.NextAuditer.SetFilterCol = "name";
            this.NextAuditer.Dt = dataTable;
            this.NextAuditer.IsExists = false;
            this.Agenter.DisplayField = "name";
            this.Agenter.SetColName = "name";
            this.Agenter.SetFilterCol = "name";
            this.Agenter.Dt = dataTable;
            this.Agenter.IsExists = false;
            // An empty extra condition loads every row of the organization, up to the query's row
            // limit.
            this.BeginWork("");
        }
        private void btn_out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text);
        }
        private void FrmSetAudit_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseOp.Removetab(this.Name);
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {
                // Quotes in the search text are doubled so they stay inside the SQL string
                // literal, e.g. O'B becomes O''B; blank text does nothing.
                string arg_where = " AND (ordercode like '%" + this.TxtSearch.Text.Replace("'", "''") + "%')";
                this.BeginWork(arg_where);
            }
        }
        /// <summary>
        /// Runs on the worker thread: joins each setting with the user names of both auditors and
        /// the agent's name, keeps the current organization's rows, at most 3000, ordered by bill
        /// type. Arg_where is appended right after the orgid condition, so it must be empty or
        /// start with AND.
        /// </summary>
        private DataTable SetAudit(string Arg_where)
        {
            string str = "SELECT top 3000 t_ceb_auditconfig.*,audit.name as Auditer,next.name as NextAuditer, b.other_names as  Agenter FROM t_ceb_auditconfig LEFT OUTER JOIN uportal_userinfo audit  ON cast(t_ceb_auditconfig.Auditid as varchar)=cast(audit.id as varchar)LEFT OUTER JOIN uportal_userinfo next  ON cast(t_ceb_auditconfig.NextAuditId as varchar)=cast(next.id as varchar) LEFT OUTER JOIN t_ceb_agent b ON t_ceb_auditconfig.AgentID=b.id   where t_ceb_auditconfig.orgid = " + GlobaVariable.Var.Orgid + Arg_where + " ORDER BY t_ceb_auditconfig.billtype";
            DataTable dt = BaseOp.GetDt(str);
            return dt;
        }
        /// <summary>
        /// A call made while a query is still running is dropped, not queued.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                this.frmmessage = new FrmMessage();
                this.frmmessage.Show();
                this.frmmessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only stores the table; the grid is touched in the completion handler, which
            // BackgroundWorker raises back on the UI thread.
            this.Mytable = this.SetAudit(e.Argument.ToString());
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the query throws, Mytable keeps its previous value, so the grid keeps showing
            // its old rows.
            if (e.Error != null)
            {
                if (this.frmmessage != null)
                {
                    this.frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = this.Mytable;
            this.Mytable.DefaultView.RowFilter = "Billtype like '1_'";
            this.TVwList.SelectedNode = this.TVwList.Nodes[0].Nodes[0];
            // Where that category was selected already, AfterSelect does not fire: filter by it here.
            this.Filter(this.Billtype);
            if (this.frmmessage != null)
            {
               this.frmmessage.Close();
            }
            this.Mytable.ColumnChanged += new DataColumnChangeEventHandler(this.MytableChanged);
        }
        /// <summary>
        /// When the current row's agent name is emptied, its AgentID is set to null as well, so a
        /// blank agent does not keep its old id; changes to other columns are left as they are.
        /// </summary>
        private void MytableChanged(object sender, DataColumnChangeEventArgs e)
        {
            this.Mytable.ColumnChanged += new DataColumnChangeEventHandler(this.MytableChanged);
            string a = e.Column.ColumnName.ToLower();
            if (a == "agenter")
            {
                DataRow dataRow = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                string text = (dataRow["Agenter"] == DBNull.Value) ? "" : dataRow["Agenter"].ToString();
                if (text == "")
                {
                      dataRow["AgentID"] =  DBNull.Value;
                }
            }
            this.Mytable.ColumnChanged -= new DataColumnChangeEventHandler(this.MytableChanged);
        }
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level 1 nodes are the categories; the root at level 0 only groups them and is
            // ignored. The node Name holds no wildcards, so the filter matches that exact bill
            // type.
            if (e.Node.Level == 1)
            {
                this.Billtype = e.Node.Name;
                this.Filter(this.Billtype);
            }
        }
        private void Filter(string arg_billtype)
        {
            // Before the first query ends, the selection is only kept in Billtype, and the
            // completion handler applies it.
            if (this.Mytable != null)
            {
                string rowFilter = "Billtype like '" + arg_billtype + "'";
                // The cell being edited is ended first: else its text goes into the row that the new filter shows there.
                this.MainList.EndEdit();
                 this.Mytable.DefaultView.RowFilter = rowFilter;
            }
        }
        /// <summary>
        /// A new row needs a category, so no selection or the root node gets a message instead. The
        /// row count is read before AddRow. Row count-1, the last row shown before the add, passes
        /// its next auditor on as the new row's auditor. For example, with 2 rows shown, row 1's
        /// NextAuditer fills the new row's Auditer, and the cursor goes to column 0 of row 2.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            if (this.TVwList.SelectedNode == null)
            {
                BaseOp.Msg("请选择类型");
            }
            else
            {
                if (this.TVwList.SelectedNode.Level == 0)
                {
                    BaseOp.Msg("请选择类型");
                }
                else
                {
                    // Moving focus off the grid ends a pending cell edit before the table changes.
                    this.TxtSearch.Focus();
                    int count = this.MainList.Rows.Count;
                    DataRow dataRow = BaseOp.AddRow(this.MainList, this.Mytable, "t_ceb_auditconfig", "ID", false);
                    dataRow["Billtype"] = this.Billtype;
                    dataRow["OrgID"] = GlobaVariable.Var.Orgid;
                    if (count > 0)
                    {
                        dataRow["AuditID"] = this.MainList["NextAuditId", count - 1].Value;
                         dataRow["Auditer"] = this.MainList["NextAuditer", count - 1].Value;
                    }
                    this.MainList.Focus();
                    this.MainList.CurrentCell = this.MainList[0, count];
                }
            }
        }
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.MainList.CurrentRow != null)
            {
                // Pending edits on the current row are committed before it is removed.
                this.BindingContext[this.Mytable].EndCurrentEdit();
                BaseOp.DeleteRow(this.MainList);
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Moving focus to the search box ends the edit of the current cell before the rows are
            // checked.
            this.TxtSearch.Focus();
            // The whole table is saved: a row of another category without its auditors is shown
            // first, so that the check below stops there.
            foreach (DataRow row in this.Mytable.Select("AuditID is null or NextAuditId is null"))
            {
                TreeNode[] nodes = this.TVwList.Nodes.Find(row["Billtype"].ToString(), true);
                if (nodes.Length > 0)
                {
                    this.TVwList.SelectedNode = nodes[0];
                    break;
                }
            }
            // Only the rows that pass the current filter are checked. A null ID is read as -1, so
            // the first row without an auditor, or else without a next auditor, stops the save and
            // puts the cursor on that cell.
            for (int i = 0; i < this.MainList.Rows.Count; i++)
            {
                int num = (this.MainList["AuditID", i].Value == DBNull.Value) ? -1 : Convert.ToInt32(this.MainList["AuditID", i].Value);
                if (num == -1)
                {
                    BaseOp.Msg("审核员不能为空");
                    this.MainList.Focus();
                    this.MainList.CurrentCell = this.MainList["Auditer", i];
                    return;
                }
                int num2 = (this.MainList["NextAuditId", i].Value == DBNull.Value) ? -1 : Convert.ToInt32(this.MainList["NextAuditId", i].Value);
                if (num2 == -1)
                {
                    BaseOp.Msg("下一级审核员不能为空");
                    this.MainList.Focus();
                    this.MainList.CurrentCell = this.MainList["NextAuditer", i];
                    return;
                }
            }
            // The whole table is passed, not just the shown category; a negative result is
            // reported as a failed save and nothing else is done.
            int result = BaseOp.SaveRow(this.Mytable, "t_ceb_auditconfig", "where id=-1");
            if (result < 0)
            {
                BaseOp.Msg("保存失败！请重试");
                return;
            }
            BaseOp.OpenSaved();
        }
        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The handler is removed before it is added, so an editing control that is reused gets
            // it only once.
            if (e.Control is MyControls.DataWindow)
            {
                (e.Control as MyControls.DataWindow).AfterSelector -= new MyControls.DataWindow.AfterSelectorEventHandler(this.AfterSelector);
                (e.Control as MyControls.DataWindow).AfterSelector += new MyControls.DataWindow.AfterSelectorEventHandler(this.AfterSelector);
            }
        }
        /// <summary>
        /// Runs after a pick in a lookup cell: the name of the column being edited decides which id
        /// and name pair is written. The picked row's id goes into the hidden ID column and its
        /// name into the shown column of the current row. For the auditor, if Repetion returns true
        /// for that id in AuditID, the id is set back to null and the name to empty, and focus
        /// moves to the search box.
        /// </summary>
        private void AfterSelector(object sender, MyControls.DataWindow.AfterSelectorEventArgs e)
        {
            string text = this.MainList.Columns[this.MainList.CurrentCell.ColumnIndex].Name.ToString().ToLower();
            int index = this.MainList.CurrentRow.Index;
            if (text == "auditer")
            {
                DataRowView row = e.Row;
                this.MainList["AuditID", index].Value = row["id"].ToString();
                this.MainList["Auditer", index].Value = row["name"].ToString();
                string text2 = row["id"].ToString();
                if (BaseOp.Repetion(this.MainList, "AuditID", index, text2))
                {
                    this.TxtSearch.Focus();
                    this.MainList["AuditID", index].Value = DBNull.Value;
                    this.MainList["Auditer", index].Value = "";
                    return;
                }
            }
            if (text == "nextauditer")
            {
                DataRowView row2 = e.Row;
                this.MainList["NextAuditId", index].Value = row2["id"].ToString();
                this.MainList["NextAuditer", index].Value = row2["name"].ToString();
            }
            if (text == "agenter")
            {
                DataRowView row3 = e.Row;
                this.MainList["AgentID", index].Value = row3["id"].ToString();
                this.MainList["Agenter", index].Value = row3["name"].ToString();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The category tree has one root with five level-1 nodes, and each node's Name equals its
        /// Text. That Name is what the filter and new rows use as Billtype. The ID columns and
        /// billtype are hidden and bound by DataPropertyName to the query's columns. The agent
        /// column is hidden too. AllowUserToAddRows is off, so rows are added only through the new
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetAudit));
            TreeNode node = new TreeNode("安化海关");
            TreeNode node2 = new TreeNode("常德海关");
            TreeNode node3 = new TreeNode("沅陵海关");
            TreeNode node4 = new TreeNode("危险品");
            TreeNode node5 = new TreeNode("木制品");
            TreeNode node6 = new TreeNode("报关单类型列表", 2, 2, new TreeNode[]
            {
                node,
                node2,
                node3,
                node4,
                node5
            });
            this.groupBox1 = new GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.Auditer = new MyControls.DataGridViewDataWindowColumn();
            this.NextAuditer = new MyControls.DataGridViewDataWindowColumn();
            this.Agenter = new MyControls.DataGridViewDataWindowColumn();
            this.AuditID = new DataGridViewTextBoxColumn();
            this.NextAuditId = new DataGridViewTextBoxColumn();
            this.AgentID = new DataGridViewTextBoxColumn();
            this.billtype = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.MainTool = new ToolStrip();
            this.btn_close = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btn_out = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.btn_save = new ToolStripButton();
            this.btn_del = new ToolStripButton();
            this.btn_new = new ToolStripButton();
            this.MyWork = new BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.imageList1 = new ImageList(this.components);
            this.GrbType = new GroupBox();
            this.TVwList = new TreeView();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.MainList).BeginInit();
            this.MainTool.SuspendLayout();
            this.GrbType.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Location = new Point(194, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(836, 523);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            alternatingRowsDefaultCellStyle.BackColor = SystemColors.Window;
            this.MainList.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
            this.MainList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersDefaultCellStyle.BackColor = Color.FromArgb(237, 244, 249);
            columnHeadersDefaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
             this.MainList.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Auditer,
                this.NextAuditer,
                this.Agenter,
                this.AuditID,
                this.NextAuditId,
                this.AgentID,
                this.billtype,
                this.Column1
            });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = defaultCellStyle;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.EnableHeadersVisualStyles = false;
            this.MainList.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle2.BackColor = Color.White;
            defaultCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle2.ForeColor = SystemColors.WindowText;
            defaultCellStyle2.SelectionBackColor = Color.FromArgb(192, 255, 192);
            defaultCellStyle2.SelectionForeColor = Color.DodgerBlue;
            defaultCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = defaultCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeight = 23;
            rowsDefaultCellStyle.ForeColor = Color.Black;
            rowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsDefaultCellStyle.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsDefaultCellStyle;
            this.MainList.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectedIndex = -1;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.ShowGridLine = true;
            this.MainList.ShowRect = false;
            this.MainList.Size = new Size(833, 513);
            this.MainList.StripeEvenColor = Color.Empty;
            this.MainList.StripeOddColor = SystemColors.Window;
            this.MainList.TabIndex = 21;
            this.MainList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
            this.Auditer.DataPropertyName = "Auditer";
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Auditer.DefaultCellStyle = cellStyle;
            this.Auditer.DisplayField = "";
            this.Auditer.Dt = null;
            this.Auditer.FillWeight = 40f;
            this.Auditer.HeaderText = "审核员";
            this.Auditer.IsExists = true;
            this.Auditer.Name = "Auditer";
            this.Auditer.Resizable = DataGridViewTriState.True;
            this.Auditer.SetColName = "";
            this.Auditer.SetFilterCol = "";
            this.Auditer.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Auditer.Width = 158;
            this.NextAuditer.DataPropertyName = "NextAuditer";
            this.NextAuditer.DisplayField = "";
            this.NextAuditer.Dt = null;
            this.NextAuditer.FillWeight = 70f;
            this.NextAuditer.HeaderText = "下一级审核员";
            this.NextAuditer.IsExists = true;
            this.NextAuditer.Name = "NextAuditer";
            this.NextAuditer.Resizable = DataGridViewTriState.True;
            this.NextAuditer.SetColName = "";
            this.NextAuditer.SetFilterCol = "";
            this.NextAuditer.SortMode = DataGridViewColumnSortMode.Automatic;
            this.NextAuditer.Width = 158;
            this.Agenter.DataPropertyName = "Agenter";
            this.Agenter.DisplayField = "";
            this.Agenter.Dt = null;
            this.Agenter.HeaderText = "代理报关";
            this.Agenter.IsExists = true;
            this.Agenter.Name = "Agenter";
            this.Agenter.Resizable = DataGridViewTriState.True;
            this.Agenter.SetColName = "";
            this.Agenter.SetFilterCol = "";
            this.Agenter.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Agenter.Visible = false;
            this.Agenter.Width = 158;
            this.AuditID.DataPropertyName = "AuditID";
            this.AuditID.HeaderText = "AuditID";
            this.AuditID.Name = "AuditID";
            this.AuditID.Visible = false;
            this.NextAuditId.DataPropertyName = "NextAuditId";
            this.NextAuditId.HeaderText = "NextAuditId";
            this.NextAuditId.Name = "NextAuditId";
            this.NextAuditId.Visible = false;
            this.AgentID.DataPropertyName = "AgentID";
            this.AgentID.HeaderText = "AgentID";
            this.AgentID.Name = "AgentID";
            this.AgentID.Visible = false;
            this.billtype.DataPropertyName = "billtype";
            this.billtype.HeaderText = "billtype";
            this.billtype.Name = "billtype";
            this.billtype.Visible = false;
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
             this.MainTool.Items.AddRange(new ToolStripItem[]
            {
                this.btn_close,
                this.toolStripSeparator1,
                this.btn_out,
                this.toolStripSeparator,
                this.btn_save,
                this.btn_del,
                this.btn_new
            });
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(1030, 27);
            this.MainTool.TabIndex = 19;
            this.MainTool.Text = "toolStrip1";
            this.btn_close.Alignment=ToolStripItemAlignment.Right  ;
            this.btn_close.Image = ((Image)resources.GetObject("btn_close.Image"));
            this.btn_close.ImageTransparentColor = Color.Magenta;
            this.btn_close.Margin = new Padding(2, 1, 2, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new Padding(0, 0, 1, 0);
            this.btn_close.Size = new Size(68, 24);
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.toolStripSeparator1.Alignment=ToolStripItemAlignment.Right  ;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            this.btn_out.Alignment=ToolStripItemAlignment.Right  ;
            this.btn_out.Image = ((Image)resources.GetObject("btn_out.Image"));
            this.btn_out.ImageTransparentColor = Color.Magenta;
            this.btn_out.Margin = new Padding(2, 1, 2, 2);
            this.btn_out.Name = "btn_out";
            this.btn_out.Padding = new Padding(0, 0, 1, 0);
            this.btn_out.Size = new Size(68, 24);
            this.btn_out.Text = "导出";
            this.btn_out.Click += new EventHandler(this.btn_out_Click);
            this.toolStripSeparator.Alignment=ToolStripItemAlignment.Right  ;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 27);
            this.btn_save.Alignment=ToolStripItemAlignment.Right  ;
            this.btn_save.Image = ((Image)resources.GetObject("btn_save.Image"));
             this.btn_save.ImageTransparentColor = Color.Magenta;
            this.btn_save.Margin = new Padding(2, 1, 2, 2);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new Padding(0, 0, 1, 0);
            this.btn_save.Size = new Size(68, 24);
            this.btn_save.Text = "保存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_del.Alignment=ToolStripItemAlignment.Right  ;
            this.btn_del.Image = ((Image)resources.GetObject("btn_del.Image"));
            this.btn_del.ImageTransparentColor = Color.Magenta;
            this.btn_del.Margin = new Padding(2, 1, 2, 2);
            this.btn_del.Name = "btn_del";
            this.btn_del.Padding = new Padding(0, 0, 1, 0);
            this.btn_del.Size = new Size(68, 24);
            this.btn_del.Text = "删除";
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            this.btn_new.Alignment=ToolStripItemAlignment.Right  ;
            this.btn_new.Image = ((Image)resources.GetObject("btn_new.Image"));
            this.btn_new.ImageTransparentColor = Color.Magenta;
            this.btn_new.Margin = new Padding(2, 1, 2, 2);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new Padding(0, 0, 1, 0);
            this.btn_new.Size = new Size(68, 24);
            this.btn_new.Text = "新建";
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.EmptyTextTip = "关键字（报关单号 or 项目编号）";
            this.TxtSearch.Image = ((Image)resources.GetObject("TxtSearch.Image"));
            this.TxtSearch.Location = new Point(2, 1);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(197, 23);
            this.TxtSearch.TabIndex = 30;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            this.imageList1.ImageStream = ((ImageListStreamer)resources.GetObject("imageList1.ImageStream"));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CT1.bmp");
            this.imageList1.Images.SetKeyName(1, "201257%2810%29.ico");
            this.imageList1.Images.SetKeyName(2, "201257(14).ico");
            this.GrbType.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.GrbType.Controls.Add(this.TVwList);
            this.GrbType.Location = new Point(0, 23);
            this.GrbType.Name = "GrbType";
            this.GrbType.Size = new Size(191, 523);
            this.GrbType.TabIndex = 65;
            this.GrbType.TabStop = false;
            this.TVwList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.TVwList.BackColor = Color.White;
            this.TVwList.BorderStyle = BorderStyle.None;
            this.TVwList.ImageIndex = 1;
            this.TVwList.ImageList = this.imageList1;
            this.TVwList.Location = new Point(6, 12);
            this.TVwList.Name = "TVwList";
            node.Name = "安化海关";
            node.Text = "安化海关";
            node2.Name = "常德海关";
            node2.Text = "常德海关";
            node3.Name = "沅陵海关";
            node3.Text = "沅陵海关";
            node4.BackColor = Color.White;
            node4.ForeColor = Color.Black;
            node4.ImageIndex = 1;
            node4.Name = "危险品";
            node4.Tag = "";
            node4.Text = "危险品";
            node5.Name = "木制品";
            node5.Text = "木制品";
            node6.BackColor = Color.White;
            node6.ForeColor = Color.Black;
            node6.ImageIndex = 2;
            node6.Name = "报关单类型列表";
            node6.SelectedImageIndex = 2;
            node6.Tag = "";
            node6.Text = "报关单类型列表";
            this.TVwList.Nodes.AddRange(new TreeNode[]
            {
                node6
            });
            this.TVwList.SelectedImageIndex = 0;
            this.TVwList.Size = new Size(180, 505);
            this.TVwList.TabIndex = 3;
            this.TVwList.AfterSelect += new TreeViewEventHandler(this.TVwList_AfterSelect);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(1030, 545);
            base.Controls.Add(this.TxtSearch);
             base.Controls.Add(this.MainTool);
             base.Controls.Add(this.groupBox1);
             base.Controls.Add(this.GrbType);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSetAudit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "审核配置";
            this.FormClosing += new FormClosingEventHandler(this.FrmSetAudit_FormClosing);
            this.Load += new EventHandler(this.FrmSetAudit_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.MainList).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.GrbType.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
