/*
 * Extends a DotNetBar grid with a right-click menu, optional row numbers, Enter acting as Tab, and
 * Shift-click marking of a row range. A right-button mouse-up stores the click point in IntX/IntY.
 * The copy and hide handlers later hit-test that point to find their cell. SetCol applies
 * visibility and display order saved in an XML file named from the form and grid names. ColSort
 * reads a second such file and builds an ORDER BY clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace MyControls
{
    public class MyDataGridView : DevComponents.DotNetBar.Controls.DataGridViewX
    {
        /// <summary>
        /// Controls two things: whether the sort menu item shows, checked each time the menu opens,
        /// and whether ColSort returns a clause.
        /// </summary>
        private bool isSort;
        [Browsable(true), Description("是否显示排序菜单"), DefaultValue(false)]
        public bool IsSort
        {
            get { return isSort; }
            set { isSort = value; }
        }


        /// <summary>
        /// When true, OnRowPostPaint draws a one-based number on every row.
        /// </summary>
        private bool numno;
        [Description("是否自动产生序号")]
        public bool Numno
        {
            get { return numno; }
            set { numno = value; }
        }

        private IContainer components;
        private ContextMenuStrip MyContextMenuStrip;
        private ToolStripMenuItem ItemCut;
        private ToolStripMenuItem ItemCopy;
        private ToolStripMenuItem ItemPase;
        /// <summary>
        /// Opens FrmSetCol. Once that dialog closes, SetCol reapplies the saved layout.
        /// </summary>
        private ToolStripMenuItem ItemDel;
        private ToolStripMenuItem ItemFilter;
        private ToolStripMenuItem ItemSort;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemPase = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.MyContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MyContextMenuStrip
            // 
            this.MyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ItemCopy,
            this.ItemPase,
            this.ItemCut,
            this.ItemFilter,
            this.ItemDel,
            this.ItemSort});
            this.MyContextMenuStrip.Name = "MyContextMenuStrip";
            this.MyContextMenuStrip.Size = new System.Drawing.Size(101, 136);
            this.MyContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.MyContextMenuStrip_Opening);
            // 
            // ItemCopy
            // 
            this.ItemCopy.Name = "ItemCopy";
            this.ItemCopy.Size = new System.Drawing.Size(100, 22);
            this.ItemCopy.Text = "复制";
            this.ItemCopy.Click += new System.EventHandler(this.ItemCopy_Click);
            // 
            // ItemPase
            // 
            this.ItemPase.Name = "ItemPase";
            this.ItemPase.Size = new System.Drawing.Size(100, 22);
            this.ItemPase.Text = "粘贴";
            this.ItemPase.Click += new System.EventHandler(this.ItemPase_Click);
            // 
            // ItemCut
            // 
            this.ItemCut.Name = "ItemCut";
            this.ItemCut.Size = new System.Drawing.Size(100, 22);
            this.ItemCut.Text = "隐藏本列";
            this.ItemCut.Click += new System.EventHandler(this.ItemCut_Click);
            // 
            // ItemFilter
            // 
            this.ItemFilter.Name = "ItemFilter";
            this.ItemFilter.Size = new System.Drawing.Size(100, 22);
            this.ItemFilter.Text = "设置筛选项";
            this.ItemFilter.Click += new System.EventHandler(this.ItemFilter_Click);
            // 
            // ItemDel
            // 
            this.ItemDel.Name = "ItemDel";
            this.ItemDel.Size = new System.Drawing.Size(100, 22);
            this.ItemDel.Text = "列表字段设置";
            this.ItemDel.Click += new System.EventHandler(this.ItemDel_Click);
            // 
            // ItemSort
            // 
            this.ItemSort.Name = "ItemSort";
            this.ItemSort.Size = new System.Drawing.Size(100, 22);
            this.ItemSort.Text = "列表排序设置";
            this.ItemSort.Click += new System.EventHandler(this.ItemSort_Click);
            // 
            // RowTemplate
            // 
            this.RowTemplate.Height = 23;
            this.MyContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Set only on right-button mouse-up, in grid client coordinates. Copy and hide therefore
        /// act on the cell under the right-click, not on the current cell.
        /// </summary>
        private int IntX;//点击位置
        private int IntY;

        public MyDataGridView()
        {
            // A BgRow of -1 means no range start is recorded yet. An empty selectColName turns
            // Shift-click marking off.
            BgRow = -1;
            selectColName = "";
            InitializeComponent();
            // With auto generation off, binding a data source adds no columns, so the caller must
            // define them.
            this.AutoGenerateColumns = false;
            this.AllowUserToOrderColumns = true;
            this.ContextMenuStrip = MyContextMenuStrip;//添加右键菜单
            this.GridColor = Color.Silver;
            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
        public void SetCol()
        {
            try
            {
                // The file path is StartupPath\DGVTable\ plus the form name and grid name, then
                // .xml. FindForm needs the grid to sit on a form; if it does not, the exception is
                // caught and the layout stays unchanged.
                string str = Path.Combine(Application.StartupPath, "DGVTable", this.FindForm().Name + this.Name + ".xml");//FrmSetCol 保存的文件
                if (System.IO.File.Exists(str))
                {
                    DataTable dt = new DataTable("Table");
                    dt.ReadXml(str);
                    string sname = "";
                    int index = 0; //列索引值
                    int vis = 0;//可见性
                    DataRow[] drs = null;
                    // Each column starts at its current DisplayIndex, so columns not listed in the
                    // file keep their relative place when everything is reordered.
                    Dictionary<DataGridViewColumn, int> places = new Dictionary<DataGridViewColumn, int>();
                    foreach (DataGridViewColumn c in this.Columns)
                    {
                        places[c] = c.DisplayIndex;
                        sname = c.Name;
                        // Single quotes are doubled so a name containing an apostrophe still forms
                        // a valid DataTable filter expression.
                        drs = dt.Select("name='" + sname.Replace("'", "''") + "'");

                        if (drs.Length > 0)
                        {
                            // A visible of 0 hides the column and any other integer shows it.
                            vis = Convert.ToInt32(drs[0]["visible"]);
                            if (vis == 0)
                                c.Visible = false;
                            else
                                c.Visible = true;
                            // The stored order becomes the column's sort key. Columns with order
                            // 0, 1 and 2 end up first, second and third.
                            index = Int32.Parse(drs[0]["order"].ToString());
                            places[c] = index;
                        }
                    }
                    // Mono's DisplayIndex setter sorts the columns anew and breaks the tie with the column at that
                    // place at random: each column, in the order of its place, goes past the last one instead.
                    foreach (DataGridViewColumn c in places.Keys.OrderBy(c => places[c]).ToList())
                        c.DisplayIndex = this.Columns.Count;

                }
            }
            catch (System.Exception ex)
            {

            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Returning true after sending Tab stops the base grid from handling Enter itself, so the
        /// caret moves right instead of down.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            // Key code 16 is Keys.ShiftKey. Holding it arms range marking and shows a hand cursor.
            if (e.KeyValue == 16)
            {
                KeyShift = true;
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyValue == 16)
            {
                KeyShift = false;
                // Releasing Shift clears the range start, so the next Shift-click begins a new
                // range.
                BgRow = -1;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            base.OnKeyUp(e);
        }
        private bool KeyShift;
        private int BgRow;
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // Marking runs only when a target column is named, the grid has rows, and Shift is
            // held.
            if (selectColName != "" && this.Rows.Count > 0 && KeyShift == true)
            {
                if (BgRow == -1)
                {
                    BgRow = this.CurrentRow.Index;
                }
                else
                {
                    int ed = this.CurrentRow.Index;
                    // Example: a Shift-click on row 2 sets BgRow to 2. A Shift-click on row 5 then
                    // sets rows 2, 3 and 4 to 1 and moves BgRow to 5. If the second click is above
                    // BgRow, no cells are set, but BgRow still moves.
                    for (int ibg = BgRow; ibg < ed; ibg++)
                    {
                        this[selectColName, ibg].Value = 1;
                    }
                    BgRow = ed;
                }
            }
            base.OnCellClick(e);
        }
        private void ItemCopy_Click(object sender, EventArgs e)
        {
            if (this.Rows.Count > 0)
            {

                try
                {
                    // Both indices come from the stored right-click point. A point outside any
                    // cell gives -1, and the indexer's exception is caught.
                    int iRow = this.HitTest(IntX, IntY).RowIndex;
                    int iCol = this.HitTest(IntX, IntY).ColumnIndex;
                    string cellText = this[iCol, iRow].FormattedValue.ToString();
                    // Passing true keeps the text on the clipboard after the application exits.
                    Clipboard.SetDataObject(cellText, true);
                    IDataObject i = Clipboard.GetDataObject();
                }
                catch (System.Exception ex)
                {
                }
            }

        }
        private void ItemPase_Click(object sender, EventArgs e)
        {
            // The InputBox receives this grid and is shown modeless, owned by the grid's form.
            InputBox colbox = new InputBox(this);
            colbox.Owner = this.FindForm();
            colbox.Show();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                IntX = e.X;
                IntY = e.Y;

            }
            base.OnMouseUp(e);
        }

        private void ItemCut_Click(object sender, EventArgs e)//隐藏
        {
            if (this.Rows.Count > 0)
            {
                try
                {
                    int iCol = this.HitTest(IntX, IntY).ColumnIndex;
                    this.Columns[iCol].Visible = false;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void ItemDel_Click(object sender, EventArgs e)
        {
            // SetCol runs after the dialog returns, so settings saved in FrmSetCol take effect at
            // once.
            using (FrmSetCol m = new FrmSetCol(this))
            {
                m.ShowDialog();
                SetCol();
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (numno == true)
            {
                using (SolidBrush b = new SolidBrush(Color.Black))
                {
                    // Draws the number 10 pixels right of and 6 pixels below the row's top-left
                    // corner. It uses the row's font or, if that is null, the grid font.
                    e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? this.Font,
                    b, Convert.ToSingle(e.RowBounds.Location.X + 10),
                    Convert.ToSingle(e.RowBounds.Location.Y + 6));
                }
            }
            base.OnRowPostPaint(e);
        }
        /// <summary>
        /// Opens the filter form with false and returns its strWhere only when the user confirms
        /// with OK. Otherwise the result is empty.
        /// </summary>
        public string ReturnWhere()
        {
            string str = "";
            using (FrmSetFilter m = new FrmSetFilter(this, false))
            {
                if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    str = m.strWhere;
                }
            }
            return str;
        }
        private void ItemFilter_Click(object sender, EventArgs e)
        {
            // Same form as ReturnWhere, but opened with true and no result read back.
            using (FrmSetFilter m = new FrmSetFilter(this, true))
            {
                m.ShowDialog();
            }
        }
        private void ItemSort_Click(object sender, EventArgs e)
        {
            using (FrmSetSort m = new FrmSetSort(this))
            {
                m.ShowDialog();

            }
        }
        /// <summary>
        /// 设置排序功能
        /// isSort 打开右键菜单中的排序菜单,才真正实现排序
        /// </summary>
        public string ColSort()
        {
            string sFilter = "";
            if (isSort)
            {
                {


                    // Reads StartupPath\Scheme\ plus the form name, grid name and SortFilter.xml.
                    // With IsSort off, or no file, the result is an empty string.
                    string str = Application.StartupPath + @"\Scheme\" + this.FindForm().Name + this.Name + "SortFilter.xml";

                    if (System.IO.File.Exists(str))
                    {
                        DataTable dt = new DataTable("SortTable");
                        dt.ReadXml(str);
                        dt.DefaultView.Sort = "DIndex";

                        // Only rows whose Visibleda is 1 take part, taken in DIndex order, so
                        // DIndex sets the key priority.
                        DataRow[] drs = dt.Select("Visibleda=1", "DIndex");
                        if (drs.Length > 0)
                        {
                            foreach (DataRow NewRow in drs)
                            {

                                string iop;
                                iop = NewRow["SortFilter"].ToString();
                                // A SortFilter of "1" means ascending. Any other value, including
                                // empty, means descending.
                                if (iop == "1")
                                {
                                    iop = "ASC";
                                }
                                else
                                {
                                    iop = "DESC";
                                }

                                if (sFilter == "")
                                {
                                    // Example: rows (Code, 1) then (Date, 0) give "Code ASC, Date
                                    // DESC", then " order by Code ASC, Date DESC" with a leading
                                    // space.
                                    sFilter = NewRow["Name"].ToString() + " " + iop;
                                }
                                else
                                {
                                    sFilter = sFilter + ", " + NewRow["Name"].ToString() + " " + iop;
                                }
                            }
                        }

                        if (sFilter.Length > 0)
                        {
                            sFilter = " order by " + sFilter;
                        }
                    }
                }

            }
            return sFilter;

        }
        private void MyContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The check runs on every opening, so changing IsSort at run time shows on the next
            // right-click.
            if (isSort)
            {
                ItemSort.Visible = true;
            }
            else
            {
                ItemSort.Visible = false;
            }
        }

        /// <summary>
        /// Names the column that Shift-click range marking sets to 1. An empty value turns marking
        /// off.
        /// </summary>
        private string selectColName;
        [Browsable(true), Description("选择字段名称")]
        public string SelectColName
        {
            get { return selectColName; }
            set { selectColName = value; }
        }



    }
}
