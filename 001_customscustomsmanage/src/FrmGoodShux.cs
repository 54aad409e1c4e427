/*
 * Lets the user pick special declaration attributes for each goods row of a declaration table. The
 * upper grid shows the goods rows passed in. The lower grid lists codes read from syscode under
 * three flag groups, each with a text check flag. Entering a goods row ticks the codes found in
 * its comma-separated GoodsAttr. Every tick, untick or select-all rebuilds GoodsAttr and
 * GoodsAttrShow for the current goods row from the ticked codes. The up and down buttons move
 * through goods rows via the form's currency manager for the goods table.
 */
namespace customs.customsmanage
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// 商品属性
    /// </summary>
    public class FrmGoodShux : FrmBase
    {
        /// <summary>
        /// The goods table passed in. The upper grid is bound to this same object, so attribute
        /// edits land in the caller's rows.
        /// </summary>
        private DataTable TableList;

        /// <summary>
        /// 退出
        /// </summary>
        private MyControls.MyButton Btn_Close;

        /// <summary>
        /// 确定
        /// </summary>
        private MyControls.MyButton Btn_Ok;

        /// <summary>
        /// 全选
        /// </summary>
        private MyControls.MyCheckBox Btn_Select;

        /// <summary>
        /// Check column bound to Mytable.selec. Its true and false values are the strings "1" and
        /// "0", which match the filter in SetItem.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;

        private MyControls.MyPanel MyPanel;

        /// <summary>
        /// 属性
        /// </summary>
        public MyControls.MyDataGridView dgvlist;

        /// <summary>
        /// Attribute codes with a selec flag per row. They are reloaded from the database on each
        /// form load, and every flag is reset each time a goods row is entered.
        /// </summary>
        private DataTable Mytable;

        private System.Windows.Forms.DataGridViewTextBoxColumn syscodeno;

        private System.Windows.Forms.DataGridViewTextBoxColumn syscodename;

        /// <summary>
        /// ID of the goods row to show first. On load it is compared as text with the hidden
        /// CustomsdetailID column.
        /// </summary>
        private string CustomsdetailID;

        /// <summary>
        /// Currency manager for TableList in the form's binding context. The upper grid shares it,
        /// so changing Position moves that grid's current row.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase CustomsBinding;

        private MyControls.MyButton Btn_Up;

        private MyControls.MyButton Btn_Down;
        private System.Windows.Forms.DataGridView CheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodname;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvCiqName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecList;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervise;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jyjyjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAttrShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvimpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvCustomsdetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAttr;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="arg_dt">报关单商品表</param>
        /// <param name="arg_uditing">是否可以编辑</param>
        /// <param name="arg_customsdetailid">报关单商品id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmGoodShux(
          DataTable arg_dt,
          string arg_uditing,
          string arg_customsdetailid)
        {
            this.CustomsdetailID = "";
            this.InitializeComponent();
            this.CheckList.AutoGenerateColumns = false;
            this.TableList = arg_dt;
            this.CustomsdetailID = arg_customsdetailid;
            
            // Only the value "0" locks editing. Any other value, including null, leaves the
            // attribute grid, Ok and select-all enabled.
            if (!(arg_uditing == "0"))
              return;
            ((DataGridView)this.dgvlist).ReadOnly = true;
            this.Btn_Ok.Enabled = false;
            this.Btn_Select.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same flag to every attribute row, then rewrites the current goods row.
            // Unchecking therefore clears that row's GoodsAttr to an empty string.
            if (((CheckBox)this.Btn_Select).Checked)
              this.SelecRow(1);
            else
              this.SelecRow(0);
            this.SetItem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelecRow(int arg_select)
        {
            // Writes int 1 or 0 through each grid cell. SetItem then commits these before it
            // filters on selec.
            for (int index = 0; index < this.dgvlist.Rows.Count; ++index)
                this.dgvlist["selec", index].Value = arg_select;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">参数1</param>
        /// <param name="e">参数2</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmGoodShux_Load(object sender, EventArgs e)
        {
            // Loaded before CheckList is bound or given a current cell, because RowEnter reads
            // Mytable to restore the ticks.
            this.Mytable = BaseOp.GetDt("Select syscodeno,syscodename ,'0' as selec  from syscode where flagno in('hs_batchno_batch_feature','hs_quality_seal_feature','hs_True_Weight_Feature') ");
            ((DataGridView)this.dgvlist).DataSource = this.Mytable;
            this.CheckList.DataSource = this.TableList;
            for (int rowIndex = 0; rowIndex < this.CheckList.Rows.Count; ++rowIndex)
            {
              // The first goods row whose hidden ID matches wins. If none matches, the grid keeps
              // its default current row.
              if (this.CustomsdetailID == this.CheckList["DgvCustomsdetailID", rowIndex].Value.ToString())
              {
                this.CheckList.Focus();
                // Setting CurrentCell moves to that row and raises RowEnter, which ticks the row's
                // saved attributes.
                this.CheckList.CurrentCell = this.CheckList[0, rowIndex];
                break;
              }
            }
            this.CustomsBinding = ((Control)this).BindingContext[this.TableList];
        }

        /// <summary>
        /// Ticks were written to the bound goods row as they were made, so confirming only closes
        /// the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Form)this).Close();
        }

        /// <summary>
        /// 得到商品属性
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetItem()
        {
            string empty2 = string.Empty;
            // Commits the pending checkbox edit into Mytable first, otherwise the box just clicked
            // is missed by Select below.
            this.dgvlist.EndEdit();
            ((Control)this).BindingContext[this.Mytable].EndCurrentEdit();


            string txt = "";
            DataRow[] rows = Mytable.Select("selec='1'");  // selec is text here
            if (rows.Length > 0)
            {
                // Example: ticking codes A and C, named X and Z, gives GoodsAttr "A,C" and
                // GoodsAttrShow "X,Z". With nothing ticked, both become empty strings. Both lists
                // are built in one pass, so the codes and names stay in the same order.
                foreach (DataRow row in rows)
                {
                    string syscodeno = row["syscodeno"].ToString();
                    if (txt == "")
                    {
                        txt =syscodeno  ;
                    }
                    else
                    {
                        txt += "," + syscodeno;
                    }

                    string syscodename = row["syscodename"].ToString();
                    if (empty2 == "")
                    {
                        empty2 = syscodename;
                    }
                    else
                    {
                        empty2 += "," + syscodename;
                    }
                }
            }
           // Writes into the upper grid's current row, not the row under the mouse. The hidden
           // GoodsAttr column keeps the codes that RowEnter parses back, and GoodsAttrShow keeps
           // the names for display.
           this. CheckList["GoodsAttr", this.CheckList.CurrentRow.Index].Value = (object)txt;
            this.CheckList["GoodsAttrShow", this.CheckList.CurrentRow.Index].Value = (object)empty2;
        }

        /// <summary>
        /// Closes without undoing anything already written to TableList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((Form)this).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception here is swallowed, so a failure part way through leaves only the ticks
            // set before it.
            try
            {
              // Clears every tick first so that codes from the previously entered goods row do not
              // carry over.
              foreach (DataRow row in this.Mytable.Rows)
                    row["selec"] = 0;
              // Reads the entering row through e.RowIndex. An empty GoodsAttr splits to one empty
              // string, which matches no code and leaves all boxes clear.
              string[] strArray = this.CheckList["GoodsAttr", e.RowIndex].Value.ToString().Split(',');
              foreach (string syscodeno in strArray)
              {
                // Quotes are doubled to keep the code valid inside the filter expression. Codes
                // not found in Mytable are skipped.
                DataRow[] dataRowArray = this.Mytable.Select("syscodeno='" + syscodeno.Replace("'", "''") + "'");
                if (dataRowArray.Length > 0)
                  dataRowArray[0]["selec"] = 1;
              }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvlist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both single and double clicks on any cell content land here. SetItem recomputes from
            // the whole table, so repeated calls give the same result.
            this.SetItem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // The currency manager clamps Position to the list range, so pressing Down on the last
            // row leaves it there.
            if (this.CustomsBinding.Position > this.CustomsBinding.Count)
              return;
            ++this.CustomsBinding.Position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Up_Click(object sender, EventArgs e)
        {
            // Example: at Position 0 the decrement asks for -1, which the currency manager turns
            // back into 0.
            if (this.CustomsBinding.Position < 0)
              return;
            --this.CustomsBinding.Position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the check column's value decides the colour, but it restyles the whole row.
            // Ticked attributes show in red, including when selected, and all others in black.
            if (!(((DataGridView)this.dgvlist).Columns[e.ColumnIndex].Name == "selec"))
              return;
            if (e.Value.ToString() == "1")
            {
              ((DataGridView)this.dgvlist).Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
              ((DataGridView)this.dgvlist).Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            else
            {
              ((DataGridView)this.dgvlist).Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
              ((DataGridView)this.dgvlist).Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only when called through Dispose, not from
            // a finalizer.
            if (disposing && this.components != null)
              this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 组件初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle16 = new DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.dgvlist = new MyControls.MyDataGridView();

            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.syscodeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syscodename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCiqName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jyjyjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAttrShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvimpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCustomsdetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAttr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPanel.SuspendLayout();
            ((ISupportInitialize)this.dgvlist).BeginInit();
            ((ISupportInitialize)this.CheckList).BeginInit();
            this.SuspendLayout();
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add((Control)this.Btn_Up);
            this.MyPanel.Controls.Add((Control)this.Btn_Down);
            this.MyPanel.Controls.Add((Control)this.Btn_Select);
            this.MyPanel.Controls.Add((Control)this.Btn_Close);
            this.MyPanel.Controls.Add((Control)this.Btn_Ok);
            this.MyPanel.Controls.Add((Control)this.dgvlist);
            this.MyPanel.Controls.Add((Control)this.CheckList);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(1148, 680);
            this.MyPanel.TabIndex = 3;
            this.Btn_Up.AccessibleRole = AccessibleRole.PushButton;

            this.Btn_Up.BackColor = Color.Transparent;
            this.Btn_Up.Location = new Point(889, 644);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new Size(58, 25);
            this.Btn_Up.TabIndex = 882;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上1笔(&U)";
            this.Btn_Up.UseVisualStyleBackColor = false;
            this.Btn_Up.Click += new EventHandler(this.Btn_Up_Click);
            this.Btn_Down.AccessibleRole = AccessibleRole.PushButton;

            this.Btn_Down.BackColor = Color.Transparent;
            this.Btn_Down.Location = new Point(952, 644);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new Size(58, 25);
            this.Btn_Down.TabIndex = 881;
            this.Btn_Down.TabStop = false;
            this.Btn_Down.Text = "下1笔(&N)";
            this.Btn_Down.UseVisualStyleBackColor = false;
            this.Btn_Down.Click += new EventHandler(this.Btn_Down_Click);
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = Color.SteelBlue;
            this.Btn_Select.Location = new Point(49, 271);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new Size(15, 14);
            this.Btn_Select.TabIndex = 28;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new EventHandler(this.Btn_Select_CheckedChanged);
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;

            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(1078, 644);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(58, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "退出(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.Btn_Ok.AccessibleRole = AccessibleRole.PushButton;

            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.Location = new Point(1015, 644);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(58, 25);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "确定(&O)";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            cellStyle1.BackColor = Color.White;
            this.dgvlist.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.dgvlist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvlist.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlist.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = Color.White;
            this.dgvlist.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            cellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle2.ForeColor = SystemColors.WindowText;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.HighlightText;
            cellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = cellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(this.selec, this.syscodeno, this.syscodename);
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = SystemColors.Window;
            cellStyle3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle3.ForeColor = Color.Black;
            cellStyle3.SelectionBackColor = SystemColors.Highlight;
            cellStyle3.SelectionForeColor = SystemColors.ControlText;
            cellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = cellStyle3;
            this.dgvlist.EditMode = DataGridViewEditMode.EditOnEnter;

            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.dgvlist.GridColor = Color.DarkGray;
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new Point(13, 266);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RectColor = Color.Black;
            this.dgvlist.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle4.BackColor = Color.White;
            cellStyle4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle4.ForeColor = SystemColors.WindowText;
            cellStyle4.SelectionBackColor = Color.FromArgb(byte.MaxValue, 213, 141);
            cellStyle4.SelectionForeColor = SystemColors.HighlightText;
            cellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = cellStyle4;
            this.dgvlist.RowHeadersWidth = 30;
            cellStyle5.SelectionBackColor = Color.FromArgb(byte.MaxValue, 213, 141);
            cellStyle5.SelectionForeColor = Color.Black;
            this.dgvlist.RowsDefaultCellStyle = cellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.Size = new Size(1123, 370);
            this.dgvlist.StripeEvenColor = Color.Empty;
            this.dgvlist.StripeOddColor = Color.White;
            this.dgvlist.TabIndex = 3;
            this.dgvlist.CellContentClick += new DataGridViewCellEventHandler(this.dgvlist_CellContentClick);
            this.dgvlist.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvlist_CellContentClick);
            this.dgvlist.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.selec.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = (object)"0";
            this.selec.FlatStyle = FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = (object)"1";
            this.selec.Width = 25;
            this.syscodeno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.syscodeno.DataPropertyName = "syscodeno";
            cellStyle6.NullValue = (object)null;
            this.syscodeno.DefaultCellStyle = cellStyle6;
            this.syscodeno.FillWeight = 65.5697f;
            this.syscodeno.HeaderText = "代码";
            this.syscodeno.Name = "syscodeno";
            this.syscodeno.ReadOnly = true;
            this.syscodeno.Width = 120;
            this.syscodename.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.syscodename.DataPropertyName = "syscodename";
            this.syscodename.FillWeight = 76.49799f;
            this.syscodename.HeaderText = "名称";
            this.syscodename.Name = "syscodename";
            this.syscodename.ReadOnly = true;
            this.syscodename.Resizable = DataGridViewTriState.True;
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            cellStyle7.BackColor = Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = cellStyle7;
            this.CheckList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.CheckList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = Color.White;
            this.CheckList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            cellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle8.BackColor = Color.FromArgb(237, 244, 249);
            cellStyle8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle8.ForeColor = Color.Black;
            cellStyle8.SelectionBackColor = SystemColors.Highlight;
            cellStyle8.SelectionForeColor = SystemColors.HighlightText;
            cellStyle8.WrapMode = DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = cellStyle8;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(this.sortno, this.Dgvgoodno, this.Dgvgoodname, this.DgvCiqName, this.Dgvspec, this.GoodsSpecList, this.supervise, this.Jyjyjg, this.GoodsAttrShow, this.Dgvimpose, this.DgvCustomsdetailID, this.GoodsAttr);
            cellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle9.BackColor = SystemColors.Window;
            cellStyle9.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle9.ForeColor = Color.Black;
            cellStyle9.SelectionBackColor = SystemColors.Highlight;
            cellStyle9.SelectionForeColor = SystemColors.HighlightText;
            cellStyle9.WrapMode = DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = cellStyle9;
            this.CheckList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = Color.DarkGray;
            this.CheckList.Location = new Point(13, 13);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.ReadOnly = true;
            this.CheckList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            cellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle10.BackColor = Color.White;
            cellStyle10.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cellStyle10.ForeColor = SystemColors.WindowText;
            cellStyle10.SelectionBackColor = Color.FromArgb(byte.MaxValue, 213, 141);
            cellStyle10.SelectionForeColor = Color.Black;
            cellStyle10.WrapMode = DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = cellStyle10;
            this.CheckList.RowHeadersVisible = false;
            this.CheckList.RowHeadersWidth = 40;
            cellStyle11.SelectionBackColor = Color.FromArgb(byte.MaxValue, 213, 141);
            cellStyle11.SelectionForeColor = Color.Black;
            this.CheckList.RowsDefaultCellStyle = cellStyle11;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new Size(1123, 254);
            this.CheckList.TabIndex = 884;
            this.CheckList.TabStop = false;
            this.CheckList.RowEnter += new DataGridViewCellEventHandler(this.CheckList_RowEnter);
            this.sortno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.sortno.DataPropertyName = "sortno";
            cellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = cellStyle12;
            this.sortno.HeaderText = "";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            this.Dgvgoodno.DataPropertyName = "Dgvgoodno";
            cellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodno.DefaultCellStyle = cellStyle13;
            this.Dgvgoodno.FillWeight = 60f;
            this.Dgvgoodno.HeaderText = "货号";
            this.Dgvgoodno.Name = "Dgvgoodno";
            this.Dgvgoodno.ReadOnly = true;
            this.Dgvgoodno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodno.Width = 80;
            this.Dgvgoodname.DataPropertyName = "Dgvgoodname";
            cellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.Dgvgoodname.DefaultCellStyle = cellStyle14;
            this.Dgvgoodname.FillWeight = 60f;
            this.Dgvgoodname.HeaderText = "品名";
            this.Dgvgoodname.Name = "Dgvgoodname";
            this.Dgvgoodname.ReadOnly = true;
            this.Dgvgoodname.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodname.Width = 168;
            this.DgvCiqName.DataPropertyName = "CiqName";
            this.DgvCiqName.HeaderText = "政府品名";
            this.DgvCiqName.Name = "DgvCiqName";
            this.DgvCiqName.ReadOnly = true;
            this.DgvCiqName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DgvCiqName.Width = 158;
            this.Dgvspec.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Dgvspec.DataPropertyName = "Dgvspec";
            cellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = cellStyle15;
            this.Dgvspec.FillWeight = 80f;
            this.Dgvspec.HeaderText = "规格";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GoodsSpecList.DataPropertyName = "GoodsSpecList";
            cellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.GoodsSpecList.DefaultCellStyle = cellStyle16;
            this.GoodsSpecList.FillWeight = 32.79535f;
            this.GoodsSpecList.HeaderText = "商品特殊属性申报要素";
            this.GoodsSpecList.Name = "GoodsSpecList";
            this.GoodsSpecList.ReadOnly = true;
            this.GoodsSpecList.Resizable = DataGridViewTriState.True;
            this.GoodsSpecList.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GoodsSpecList.Width = 258;
            this.supervise.DataPropertyName = "supervise";
            this.supervise.FillWeight = 40f;
            this.supervise.HeaderText = "监管条件";
            this.supervise.Name = "supervise";
            this.supervise.ReadOnly = true;
            this.supervise.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.supervise.Width = 60;
            this.Jyjyjg.DataPropertyName = "Jyjyjg";
            this.Jyjyjg.FillWeight = 50f;
            this.Jyjyjg.HeaderText = "检验检疫";
            this.Jyjyjg.Name = "Jyjyjg";
            this.Jyjyjg.ReadOnly = true;
            this.Jyjyjg.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Jyjyjg.Width = 60;
            this.GoodsAttrShow.DataPropertyName = "GoodsAttrShow";
            this.GoodsAttrShow.HeaderText = "特殊申报要素";
            this.GoodsAttrShow.Name = "GoodsAttrShow";
            this.GoodsAttrShow.ReadOnly = true;
            this.GoodsAttrShow.Width = 120;
            this.Dgvimpose.DataPropertyName = "detailsProperty";
            this.Dgvimpose.HeaderText = "征免";
            this.Dgvimpose.Name = "Dgvimpose";
            this.Dgvimpose.ReadOnly = true;
            this.Dgvimpose.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Dgvimpose.Width = 60;
            this.DgvCustomsdetailID.DataPropertyName = "CustomsdetailID";
            this.DgvCustomsdetailID.HeaderText = "CustomsdetailID";
            this.DgvCustomsdetailID.Name = "DgvCustomsdetailID";
            this.DgvCustomsdetailID.ReadOnly = true;
            this.DgvCustomsdetailID.Visible = false;
            this.GoodsAttr.DataPropertyName = "GoodsAttr";
            this.GoodsAttr.HeaderText = "特殊申报要素";
            this.GoodsAttr.Name = "GoodsAttr";
            this.GoodsAttr.ReadOnly = true;
            this.GoodsAttr.Visible = false;
            this.GoodsAttr.Width = 120;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1150, 707);
            this.Controls.Add((Control)this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmGoodShux";
            this.Text = "特殊申报要素";
            this.Load += new EventHandler(this.FrmGoodShux_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((ISupportInitialize)this.dgvlist).EndInit();
            ((ISupportInitialize)this.CheckList).EndInit();
            this.ResumeLayout(false);
        }
    }
}
