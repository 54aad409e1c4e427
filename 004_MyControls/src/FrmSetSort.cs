/*
 * Lets the user choose which columns of a given DataGridView to sort by, in what sequence and in
 * which direction, and keeps that choice as an XML file for each form and grid pair. On load, the
 * working table is read from that file or built from the grid's visible, titled columns. The user
 * ticks columns and the descending box, and reorders rows with Up and Down, which swap the rows'
 * "Order" values. Save builds a sort expression from the ticked rows in "Order" sequence, writes
 * the table with its schema, and applies the expression to the target grid's DataTable view.
 * Restore only deletes the file, so the next load rebuilds the list from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyControls
{
    public class FrmSetSort : Form
    {
        private DataGridView MyView=null;
        DataTable Mytable = new DataTable("MySortStyle");
        /// <summary>
        /// Folder under the application's startup path that holds one XML file per form and grid.
        /// </summary>
        string FilePath=Path.Combine(Application.StartupPath, "MySortStyle");
        string FileName = "";
        private IContainer components;
        public MyDataGridView MainList;
        private GroupBox MyGrid;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn ColText;
        private DataGridViewCheckBoxColumn Asc;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn Column;
        private MyButton Btn_Up;
        private MyButton Btn_Down;
        private MyButton Btn_Ok;
        private MyButton Btn_Retstore;
        private MyButton Btn_Close;

        public FrmSetSort(DataGridView argView)
        {
            InitializeComponent();
            MyView = argView;
            // FindForm() must return a form here, so the grid has to be on a form before this
            // dialog is built; for example, form "FrmMain" with grid "dgv" gives
            // MySortStyle\FrmMaindgv.xml.
            FileName = Path.Combine(FilePath, argView.FindForm().Name + argView.Name+ ".xml");
        }

        private void FrmSetSort_Load(object sender, EventArgs e)
        {
            if (File.Exists(FileName))
            {
                // The file is written with its schema on save, so reading it restores the column
                // types without calling CreateTable.
                Mytable.ReadXml(FileName);
            }
            else
            {
                CreateTable(Mytable);
            }
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            // Because the bound view is sorted by "Order", swapping two rows' Order values in
            // MoveUp or MoveDown is what moves the rows on screen.
            Mytable.DefaultView.Sort = "Order";
        }

        private void CreateTable(DataTable arg_table)
        {

            arg_table.Columns.Add("IsSel",Type.GetType("System.Int32"));
            arg_table.Columns.Add("text", Type.GetType("System.String"));
            arg_table.Columns.Add("ColumeName", Type.GetType("System.String"));
            arg_table.Columns.Add("IsAsc", Type.GetType("System.Int32"));
            arg_table.Columns.Add("Order", Type.GetType("System.Int32"));
            arg_table.Columns.Add("BackState", Type.GetType("System.Int32"));
            #region--初始化列信息
            string strColText = "";
            string strColName = "";
            int strOrder = 0;

            foreach (DataGridViewColumn item in MyView.Columns)
            {
                strColText = item.HeaderText;
                strColName = item.DataPropertyName;
                // Seeding Order from DisplayIndex makes the initial list follow the on-screen
                // column order; skipped columns leave gaps in the numbers, which is harmless
                // because only their relative order matters.
                strOrder = item.DisplayIndex;
                // Only visible columns with a non-empty header are offered, and the column's
                // DataPropertyName becomes the field name in the sort expression.
                if (item.Visible == true&&strColText!="")
                {
                    DataRow row = arg_table.NewRow();
                    row["IsSel"] = 0;
                    row["text"] = strColText;
                    row["ColumeName"] = strColName;
                    row["BackState"] = 0;
                    row["Order"] = strOrder;
                    arg_table.Rows.Add(row);
                }
            }
            #endregion--初始化列信息

        }

        #region--保存
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string arg_orderby = "";

            try
            {
                // Commits a pending checkbox edit in the grid so that Select below sees the latest
                // IsSel and BackState values.
                BindingContext[Mytable].EndCurrentEdit();
                DataRow[] rows = Mytable.Select("IsSel=1","Order"); //只获取被选定的数据
                // With nothing ticked, the method returns before writing the file or touching the
                // target grid.
                if (rows.Length == 0)
                {
                    MessageBox.Show("请选择排序字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strOrderBy = "";
                foreach (DataRow row in rows)
                {
                    // BackState is bound to the "降序" checkbox, where 1 means ticked.
                    strOrderBy = row["BackState"].ToString();
                    if (strOrderBy == "1")
                    {
                        strOrderBy = " DESC ";//勾选了“降序”
                    }
                    else
                    {
                        strOrderBy = " ASC ";
                    }

                    // Example: ticked rows Name (not descending) then Date (descending) give "Name
                    // ASC ,Date DESC ".
                    if (arg_orderby == "")
                    {
                        arg_orderby = row["ColumeName"].ToString()+ strOrderBy;
                    }
                    else
                    {
                        arg_orderby = arg_orderby + "," + row["ColumeName"].ToString() + strOrderBy;
                    }
                }


                //写入文件

                DirectoryInfo dir = new DirectoryInfo(FilePath);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                // The file is written before the sort is applied, so a failure in the next step
                // still leaves the new settings saved.
                Mytable.WriteXml(FileName, XmlWriteMode.WriteSchema);

                //加排序

                DataTable MyDataTable = MyView.DataSource as DataTable;
                // If the target grid's DataSource is not a DataTable, the cast yields null and the
                // resulting exception is reported by the catch below.
                MyDataTable.DefaultView.Sort = arg_orderby;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存排序失败！" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Draws a 1-based row number in the row header, offset 10 by 6 pixels from the
                // row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? MainList.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }
        //恢复原始
        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否要恢复到原始状态！？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deleting the file leaves the target grid's current sort unchanged; only the next
                // time this dialog opens does it start from the grid's columns again.
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                    MessageBox.Show("恢复成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("已经是初始设置", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            MoveDown();
        }
        private void SetOrder()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }
        /// <summary>
        /// Swaps the current row's Order with the row above it in the displayed order; on the first
        /// row nothing changes. CurrentRow must not be null. Values pass through strings and are
        /// converted back to Int32 by the table.
        /// </summary>
        private void MoveUp()
        {
            int rowIndex = MainList.CurrentRow.Index;
            DataRow rr1 = (MainList.Rows[rowIndex].DataBoundItem as DataRowView).Row;
            string imgObj1 = rr1["Order"].ToString();
            int rr2Index = rowIndex - 1;
            if (rr2Index > -1)
            {
                DataRow rr2 = (MainList.Rows[rr2Index].DataBoundItem as DataRowView).Row;
                string imgObj2 = rr2["Order"].ToString();
                rr2["Order"] = imgObj1;
                rr1["Order"] = imgObj2;
                rr1.EndEdit();
                rr2.EndEdit();
            }
        }

        /// <summary>
        /// Mirror of MoveUp that swaps with the row below; on the last row nothing changes.
        /// </summary>
        private void MoveDown()
        {
            int rowIndex = MainList.CurrentRow.Index;
            DataRow rr1 = (MainList.Rows[rowIndex].DataBoundItem as DataRowView).Row;
            string imgObj1 = rr1["Order"].ToString();
            int rr2Index = rowIndex+1;
            if (rr2Index < MainList.Rows.Count)
            {
                DataRow rr2 = (MainList.Rows[rr2Index].DataBoundItem as DataRowView).Row;
                string imgObj2 = rr2["Order"].ToString();
                rr2["Order"] = imgObj1;
                rr1["Order"] = imgObj2;
                rr1.EndEdit();
                rr2.EndEdit();
            }
        }

        #region--窗体释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region
        /// <summary>
        /// Grid columns bind to the table through DataPropertyName. The two checkbox columns map
        /// "1" and "0" to the IsSel and BackState values, and Order and ColumeName are hidden but
        /// kept bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            MainList = new MyDataGridView();
            MyGrid = new GroupBox();
            selec = new DataGridViewCheckBoxColumn();
            ColText = new DataGridViewTextBoxColumn();
            Asc = new DataGridViewCheckBoxColumn();
            ColName = new DataGridViewTextBoxColumn();
            Order = new DataGridViewTextBoxColumn();
            Column = new DataGridViewTextBoxColumn();
            Btn_Up = new MyButton();
            Btn_Down = new MyButton();
            Btn_Ok = new MyButton();
            Btn_Retstore = new MyButton();
            Btn_Close = new MyButton();
            ((ISupportInitialize)MainList).BeginInit();
            MyGrid.SuspendLayout();
            SuspendLayout();
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            MainList.ColumnHeadersHeight = 22;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] { selec, ColText, Asc, ColName, Order, Column });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = dataGridViewCellStyle2;
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.Silver;
            MainList.Location = new Point(3, 8);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.Numno = false;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            MainList.RowTemplate.Height = 21;
            MainList.SelectColName = "";
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(585, 300);
            MainList.TabIndex = 333;
            MainList.TabStop = false;
            MainList.RowPostPaint += MainList_RowPostPaint;
            // 
            // MyGrid
            // 
            MyGrid.Controls.Add(MainList);
            MyGrid.Location = new Point(11, 2);
            MyGrid.Name = "MyGrid";
            MyGrid.Size = new Size(591, 311);
            MyGrid.TabIndex = 334;
            MyGrid.TabStop = false;
            // 
            // selec
            // 
            selec.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            selec.DataPropertyName = "IsSel";
            selec.FalseValue = "0";
            selec.FlatStyle = FlatStyle.Flat;
            selec.HeaderText = "";
            selec.Name = "IsSel";
            selec.TrueValue = "1";
            selec.Width = 35;
            // 
            // ColText
            // 
            ColText.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ColText.DataPropertyName = "text";
            ColText.FillWeight = 50F;
            ColText.HeaderText = "排序字段";
            ColText.Name = "text";
            ColText.ReadOnly = true;
            ColText.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColText.Width = 168;
            // 
            // Asc
            // 
            Asc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Asc.DataPropertyName = "BackState";
            Asc.FalseValue = "0";
            Asc.FillWeight = 40F;
            Asc.FlatStyle = FlatStyle.Flat;
            Asc.HeaderText = "降序";
            Asc.Name = "BackState";
            Asc.Resizable = DataGridViewTriState.True;
            Asc.TrueValue = "1";
            Asc.Width = 50;
            // 
            // ColName
            // 
            ColName.DataPropertyName = "ColumeName";
            ColName.HeaderText = "ColumeName";
            ColName.Name = "ColumeName";
            ColName.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColName.Visible = false;
            // 
            // Order
            // 
            Order.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Order.DataPropertyName = "Order";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = Color.Blue;
            dataGridViewCellStyle5.NullValue = null;
            Order.DefaultCellStyle = dataGridViewCellStyle5;
            Order.FillWeight = 30F;
            Order.HeaderText = "Order";
            Order.Name = "Order";
            Order.SortMode = DataGridViewColumnSortMode.NotSortable;
            Order.Visible = false;
            Order.Width = 37;
            // 
            // Column
            // 
            Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

          
            Column.HeaderText = "";
            Column.Name = "Column";
            Column.ReadOnly = true;
            // 
            // Btn_Up
            // 
            Btn_Up.BackColor = Color.Transparent;
        
            Btn_Up.Location = new Point(222, 322);
            Btn_Up.Name = "Btn_Up";
            Btn_Up.Size = new Size(65, 24);
            Btn_Up.TabIndex = 335;
            Btn_Up.TabStop = false;
            Btn_Up.Text = "上移(&U)";
            Btn_Up.UseVisualStyleBackColor = true;
            Btn_Up.Click += Btn_Up_Click;
            // 
            // Btn_Down
            // 
            Btn_Down.BackColor = Color.Transparent;
          
            Btn_Down.Location = new Point(292, 322);
            Btn_Down.Name = "Btn_Down";
            Btn_Down.Size = new Size(65, 24);
            Btn_Down.TabIndex = 335;
            Btn_Down.TabStop = false;
            Btn_Down.Text = "下移(&D)";
            Btn_Down.UseVisualStyleBackColor = true;
            Btn_Down.Click += Btn_Down_Click;
            // 
            // Btn_Ok
            // 
            Btn_Ok.BackColor = Color.Transparent;
         
            Btn_Ok.Location = new Point(362, 322);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(74, 24);
            Btn_Ok.TabIndex = 335;
            Btn_Ok.Text = "保存(&S)";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Retstore
            // 
            Btn_Retstore.BackColor = Color.Transparent;
          
            Btn_Retstore.Location = new Point(441, 322);
            Btn_Retstore.Name = "Btn_Retstore";
            Btn_Retstore.Size = new Size(74, 24);
            Btn_Retstore.TabIndex = 335;
            Btn_Retstore.TabStop = false;
            Btn_Retstore.Text = "默认(&R)";
            Btn_Retstore.UseVisualStyleBackColor = true;
            Btn_Retstore.Click += Btn_Retstore_Click;
            // 
            // Btn_Close
            // 
            Btn_Close.BackColor = Color.Transparent;
          
            Btn_Close.Location = new Point(520, 322);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(74, 24);
            Btn_Close.TabIndex = 335;
            Btn_Close.TabStop = false;
            Btn_Close.Text = "关闭(&C)";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += Btn_Close_Click;
            // 
            // FrmSetSort
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(611, 358);
            Controls.Add(Btn_Close);
            Controls.Add(Btn_Retstore);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Down);
            Controls.Add(Btn_Up);
            Controls.Add(MyGrid);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetSort";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "排序参数设置";
            Load += FrmSetSort_Load;
            ((ISupportInitialize)MainList).EndInit();
            MyGrid.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
