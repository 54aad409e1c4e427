using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    partial class FrmEnglisName
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
          
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname_en = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCustomsdetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Select);
            this.MyPanel.Controls.Add(this.CheckList);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1148, 680);
            this.MyPanel.TabIndex = 3;
         
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Location = new System.Drawing.Point(24, 16);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 886;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            
            // 
            // CheckList
            // 
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = System.Drawing.Color.White;
            this.CheckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.sortno,
            this.Dgvgoodno,
            this.Dgvgoodname,
            this.Dgvgoodname_en,
            this.DgvCustomsdetailID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = dataGridViewCellStyle4;
            this.CheckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = System.Drawing.Color.DarkGray;
            this.CheckList.Location = new System.Drawing.Point(12, 11);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.CheckList.RowHeadersVisible = false;
            this.CheckList.RowHeadersWidth = 40;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.CheckList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new System.Drawing.Size(1125, 623);
            this.CheckList.TabIndex = 885;
            this.CheckList.TabStop = false;
            // 
            // selec
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.NullValue = false;
            this.selec.DefaultCellStyle = dataGridViewCellStyle3;
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 35;
            // 
            // sortno
            // 
            this.sortno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle7;
            this.sortno.HeaderText = "序号";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            this.Dgvgoodno.DataPropertyName = "goodno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvgoodno.FillWeight = 60F;
            this.Dgvgoodno.HeaderText = "材料编号";
            this.Dgvgoodno.Name = "Dgvgoodno";
            this.Dgvgoodno.ReadOnly = true;
            this.Dgvgoodno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvgoodname
            // 
            this.Dgvgoodname.DataPropertyName = "goodname";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvgoodname.FillWeight = 60F;
            this.Dgvgoodname.HeaderText = "材料名称";
            this.Dgvgoodname.Name = "Dgvgoodname";
            this.Dgvgoodname.ReadOnly = true;
            this.Dgvgoodname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodname.Width = 268;
            // 
            // Dgvgoodname_en
            // 
            this.Dgvgoodname_en.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dgvgoodname_en.DataPropertyName = "goodname_en";
            this.Dgvgoodname_en.HeaderText = "对应英文名称";
            this.Dgvgoodname_en.Name = "Dgvgoodname_en";
            this.Dgvgoodname_en.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvCustomsdetailID
            // 
            this.DgvCustomsdetailID.DataPropertyName = "customsdetailid";
            this.DgvCustomsdetailID.HeaderText = "customsdetailid";
            this.DgvCustomsdetailID.Name = "DgvCustomsdetailID";
            this.DgvCustomsdetailID.Visible = false;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1078, 643);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 90;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消(&X)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(1016, 643);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 80;
            this.Btn_Ok.Text = "确认";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // FrmEnglisName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmEnglisName";
            this.Text = "修改材料英文名称";
            this.Load += new System.EventHandler(this.FrmEnglisName_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyPanel MyPanel;
        private DataTable Mytable;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private DataGridView CheckList;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn sortno;
        private DataGridViewTextBoxColumn Dgvgoodno;
        private DataGridViewTextBoxColumn Dgvgoodname;
        private DataGridViewTextBoxColumn Dgvgoodname_en;
        private DataGridViewTextBoxColumn DgvCustomsdetailID;
        private MyControls.MyCheckBox Btn_Select;
    }
}
