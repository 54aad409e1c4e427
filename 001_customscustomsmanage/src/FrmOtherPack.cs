/*
 * Shows a checklist dialog of the enabled codes from cus_systemtype whose codename is
 * 'otherdocpacktype', and lets the user pick which of them apply. The caller passes a
 * semicolon-separated code string, and the load step ticks the matching rows. Pressing confirm
 * rebuilds the public otherpacktype and otherpackname fields as semicolon-joined lists of the
 * ticked rows' codes and names, so the caller reads them after an OK dialog result. A header
 * checkbox ticks or clears every row, and ticked rows are drawn in red.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public class FrmOtherPack : FrmBase
    {
        private DataTable Mytable;
        public string otherpacktype;
        public string otherpackname;
        private IContainer components;
        private MyPanel MyPanel;
        private MyButton Btn_Close;
        private MyButton Btn_Ok;
        private GroupBox groupBox1;
        public MyDataGridView dgvlist;
        private MyCheckBox Btn_Select;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn syscodeno;
        private DataGridViewTextBoxColumn syscodename;

        /// <summary>
        /// arg_bool set to true opens the dialog for viewing only: the grid cannot be edited and
        /// confirm is disabled.
        /// </summary>
        public FrmOtherPack(string arg_otherpacktype, bool arg_bool)
        {
            this.otherpacktype = "";
            this.otherpackname = "";
            this.InitializeComponent();
            this.otherpacktype = arg_otherpacktype;
            if (arg_bool)
            {
                this.dgvlist.ReadOnly = true;
                this.Btn_Ok.Enabled = false;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.MyPanel = new MyPanel();
            this.Btn_Close = new MyButton();
            this.groupBox1 = new GroupBox();
            this.Btn_Select = new MyCheckBox();
            this.dgvlist = new MyDataGridView();
            this.selec = new DataGridViewCheckBoxColumn();
            this.syscodeno = new DataGridViewTextBoxColumn();
            this.syscodename = new DataGridViewTextBoxColumn();
            this.Btn_Ok = new MyButton();
            this.MyPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvlist).BeginInit();
            base.SuspendLayout();
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 0x1a);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(0x2e3, 0x1a7);
            this.MyPanel.TabIndex = 3;
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(0x29b, 0x180);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(0x3a, 0x19);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.dgvlist);
            this.groupBox1.Location = new Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2cf, 0x173);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = Color.SteelBlue;
            this.Btn_Select.Location = new Point(0x24, 13);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new Size(15, 14);
            this.Btn_Select.TabIndex = 0x1c;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new EventHandler(this.Btn_Select_CheckedChanged);
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            style.BackColor = Color.White;
            this.dgvlist.AlternatingRowsDefaultCellStyle =  style;
            this.dgvlist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvlist.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlist.BackgroundColor = Color.White;
            this.dgvlist.BorderStyle = BorderStyle.None;
            this.dgvlist.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xed, 0xf4, 0xf9);
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = style2;
            this.dgvlist.ColumnHeadersHeight = 0x1b;
            this.dgvlist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new DataGridViewColumn[] { this.selec, this.syscodeno, this.syscodename });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = style3;
            this.dgvlist.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgvlist.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new Point(2, 8);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.White;
            style4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = Color.FromArgb(0xff, 0xd5, 0x8d);
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = style4;
            this.dgvlist.RowHeadersWidth = 30;
            style5.SelectionBackColor = Color.FromArgb(0xff, 0xd5, 0x8d);
            style5.SelectionForeColor = Color.Black;
            this.dgvlist.RowsDefaultCellStyle = style5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgvlist.RowTemplate.Height = 0x17;
            this.dgvlist.SelectColName = "";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new Size(0x2ca, 0x167);
            this.dgvlist.StripeEvenColor = Color.Empty;
            this.dgvlist.StripeOddColor = Color.White;
            this.dgvlist.TabIndex = 3;
            this.dgvlist.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.selec.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 0x19;
            this.syscodeno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.syscodeno.DataPropertyName = "syscodeno";
            style6.NullValue = null;
            this.syscodeno.DefaultCellStyle = style6;
            this.syscodeno.FillWeight = 65.5697f;
            this.syscodeno.HeaderText = "报关单证代码";
            this.syscodeno.Name = "syscodeno";
            this.syscodeno.ReadOnly = true;
            this.syscodeno.Width = 120;
            this.syscodename.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.syscodename.DataPropertyName = "syscodename";
            this.syscodename.FillWeight = 76.49799f;
            this.syscodename.HeaderText = "单证名称";
            this.syscodename.Name = "syscodename";
            this.syscodename.ReadOnly = true;
            this.syscodename.Resizable = DataGridViewTriState.True;
            this.Btn_Ok.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.Location = new Point(0x25d, 0x180);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(0x3a, 0x19);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "确认";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e5, 450);
            base.Controls.Add(this.MyPanel);
            base.MinimizeBox = false;
            base.Name = "FrmOtherPack";
            this.Text = "调出报关单单证";
            base.Load += new EventHandler(this.FrmOtherPack_Load);
            this.MyPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.dgvlist).EndInit();
            base.ResumeLayout(false);
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Btn_Select.Checked)
            {
                this.SelecRow(1);
            }
            else
            {
                this.SelecRow(0);
            }
        }

        /// <summary>
        /// Writes 1 or 0 into every row's selec cell, which match the column's TrueValue and
        /// FalseValue strings.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                this.dgvlist["selec", i].Value = arg_select;
            }
        }

        private void FrmOtherPack_Load(object sender, EventArgs e)
        {
            this.Mytable = BaseOp.GetDt(@"SELECT id,ischeck selec,syscodeno,syscodename FROM cus_systemtype where codename ='otherdocpacktype' and isdisable=0");
            this.dgvlist.DataSource = this.Mytable;
            // For input "A;B" this checks codes "A" and "B" one at a time, and an empty input
            // yields a single empty code. Single quotes are doubled so the filter expression stays
            // valid, and only the first matching row is ticked.
            foreach (string code in this.otherpacktype.Split(new char[] { ';' }))
            {
                DataRow[] rows = this.Mytable.Select("syscodeno in ('" + code.Replace("'", "''") + "')");
                if (rows.Length > 0)
                {
                    rows[0]["selec"] = 1;
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            this.otherpacktype = "";
            // Both end-edit calls are needed so that a checkbox still being edited is committed to
            // the DataTable before Select reads selec.
            this.dgvlist.EndEdit();
            base.BindingContext[this.Mytable].EndCurrentEdit();
            DataRow[] dataRowArray = this.Mytable.Select("selec=1");
            if (dataRowArray.Length > 0)
            {
                foreach (DataRow row in dataRowArray)
                {
                    string str = row["syscodeno"].ToString();
                    string str2 = row["syscodename"].ToString();
                    // With rows X and Y ticked, otherpacktype becomes "X;Y" and otherpackname
                    // holds their names in the same order.
                    if (this.otherpacktype == "")
                    {
                        this.otherpacktype = str;
                        this.otherpackname = str2;
                    }
                    else
                    {
                        this.otherpacktype = this.otherpacktype + ";" + str;
                        this.otherpackname = this.otherpackname + ";" + str2;
                    }
                }
            }
            base.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvlist.Columns[e.ColumnIndex].Name == "selec")
            {
                // Compares the text form so that a tick shows in red whether selec holds the
                // number 1 or the string "1".
                string str = e.Value.ToString();
                if (str == "1")
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
