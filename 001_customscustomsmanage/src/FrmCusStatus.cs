/*
 * Shows the status history of one customs record in a read-only grid and lets the user export it
 * to Excel. The constructor runs a stored procedure for the given id and keeps the resulting
 * table. The Load handler then binds that table to the grid, so the data is fetched before the
 * form is shown. Grid columns pick their result fields through DataPropertyName.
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
	public class FrmCusStatus : FrmBase
	{
		private DataTable Mytable;

		private IContainer components;

		private MyPanel MyPanel;

		private MyButton Btn_Close;

		private MyButton Btn_Ok;

		private GroupBox groupBox1;

		public MyDataGridView GridList;

		private DataGridViewTextBoxColumn TCompleteSata;

		private DataGridViewTextBoxColumn TCompletetime;

		private DataGridViewTextBoxColumn Tusername;

		private DataGridViewTextBoxColumn TcompleteDate;

		private DataGridViewTextBoxColumn customsid;

		public FrmCusStatus(string arg_customsid)
		{
			InitializeComponent();
			// Single quotes are doubled and null becomes an empty string, so the id stays one
			// quoted literal inside the SQL text.
			Mytable = BaseOp.GetDt("exec Customs_CusMsgData_Select_STATUSALL '" + (arg_customsid ?? "").Replace("'", "''") + "'");
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			// Exports the rows the grid holds, passing the form caption along with the grid.
			BaseOp.ExportToExcel((DataGridView)(object)GridList, base.Text);
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FrmCusStatus_Load(object sender, EventArgs e)
		{
			((DataGridView)GridList).DataSource = Mytable;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle operationColumnStyle = new DataGridViewCellStyle();
			MyPanel = new MyPanel();
			groupBox1 = new GroupBox();
			GridList = new MyDataGridView();
			TCompleteSata = new DataGridViewTextBoxColumn();
			TCompletetime = new DataGridViewTextBoxColumn();
			Tusername = new DataGridViewTextBoxColumn();
			TcompleteDate = new DataGridViewTextBoxColumn();
			customsid = new DataGridViewTextBoxColumn();
			Btn_Close = new MyButton();
			Btn_Ok = new MyButton();
			((Control)MyPanel).SuspendLayout();
			groupBox1.SuspendLayout();
			((ISupportInitialize)GridList).BeginInit();
			((Control)this).SuspendLayout();
			((Control)MyPanel).BackColor = Color.WhiteSmoke;
			((Control)MyPanel).Controls.Add((Control)(object)groupBox1);
			((Control)MyPanel).Controls.Add((Control)(object)Btn_Close);
			((Control)MyPanel).Controls.Add((Control)(object)Btn_Ok);
			((Control)MyPanel).Dock = DockStyle.Fill;
			((Control)MyPanel).ForeColor = Color.Black;
			((Control)MyPanel).Location = new Point(1, 26);
			((Control)MyPanel).Name = "MyPanel";
			MyPanel.ShowBorder = true;
			((Control)MyPanel).Size = new Size(1036, 573);
			((Control)MyPanel).TabIndex = 3;
			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			groupBox1.Controls.Add((Control)(object)GridList);
			groupBox1.Location = new Point(9, 2);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(1018, 529);
			groupBox1.TabIndex = 2;
			groupBox1.TabStop = false;
			((DataGridView)GridList).AllowUserToAddRows = false;
			((DataGridView)GridList).AllowUserToDeleteRows = false;
			((DataGridView)GridList).AllowUserToOrderColumns = true;
			((DataGridView)GridList).AllowUserToResizeRows = false;
			alternatingRowStyle.BackColor = Color.WhiteSmoke;
			((DataGridView)GridList).AlternatingRowsDefaultCellStyle = alternatingRowStyle;
			((Control)GridList).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((DataGridView)GridList).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			((DataGridView)GridList).AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			((DataGridView)GridList).BackgroundColor = Color.White;
			((DataGridView)GridList).BorderStyle = BorderStyle.None;
			((DataGridView)GridList).ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = Color.FromArgb(237, 244, 249);
			headerStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			((DataGridView)GridList).ColumnHeadersDefaultCellStyle = headerStyle;
			((DataGridView)GridList).ColumnHeadersHeight = 27;
			((DataGridView)GridList).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			((DataGridView)GridList).Columns.AddRange(TCompleteSata, TCompletetime, Tusername, TcompleteDate, customsid);
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			cellStyle.ForeColor = Color.Black;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.ControlText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			((DataGridView)GridList).DefaultCellStyle = cellStyle;
			((DataGridView)GridList).EditMode = DataGridViewEditMode.EditOnEnter;
			((DataGridView)GridList).EnableHeadersVisualStyles = false;
			((Control)GridList).Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			((DataGridView)GridList).GridColor = Color.FromArgb(208, 215, 229);
			((MyDataGridView)GridList).HighlightSelectedColumnHeaders = false;
			((Control)GridList).Location = new Point(1, 6);
			((DataGridView)GridList).MultiSelect = false;
			((Control)GridList).Name = "GridList";
			((MyDataGridView)GridList).Numno = true;
			((MyDataGridView)GridList).PaintEnhancedSelection = false;
			((DataGridView)GridList).ReadOnly = true;
			((DataGridView)GridList).RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = Color.White;
			rowHeaderStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
			rowHeaderStyle.SelectionForeColor = Color.White;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			((DataGridView)GridList).RowHeadersDefaultCellStyle = rowHeaderStyle;
			((MyDataGridView)GridList).RowHeight = 23;
			rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
			rowsStyle.SelectionForeColor = Color.Black;
			((DataGridView)GridList).RowsDefaultCellStyle = rowsStyle;
			((DataGridView)GridList).RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			((DataGridView)GridList).RowTemplate.Height = 23;
			((MyDataGridView)GridList).SelectColName = "";
			((MyDataGridView)GridList).SelectedIndex = -1;
			((DataGridView)GridList).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			((MyDataGridView)GridList).ShowGridLine = true;
			((MyDataGridView)GridList).ShowRect = false;
			((Control)GridList).Size = new Size(1012, 519);
			((MyDataGridView)GridList).StripeEvenColor = Color.Empty;
			((MyDataGridView)GridList).StripeOddColor = Color.WhiteSmoke;
			((Control)GridList).TabIndex = 3;
			((DataGridViewColumn)TCompleteSata).AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			((DataGridViewColumn)TCompleteSata).DataPropertyName = "Operation";
			operationColumnStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			((DataGridViewColumn)TCompleteSata).DefaultCellStyle = (DataGridViewCellStyle)(object)operationColumnStyle;
			((DataGridViewColumn)TCompleteSata).FillWeight = 80f;
			((DataGridViewColumn)TCompleteSata).HeaderText = "操作类型";
			((DataGridViewColumn)TCompleteSata).Name = "TCompleteSata";
			((DataGridViewColumn)TCompleteSata).ReadOnly = true;
			((DataGridViewColumn)TCompleteSata).Width = 168;
			((DataGridViewColumn)TCompletetime).AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			((DataGridViewColumn)TCompletetime).DataPropertyName = "Survey_Time";
			((DataGridViewColumn)TCompletetime).FillWeight = 80f;
			((DataGridViewColumn)TCompletetime).HeaderText = "操作时间";
			((DataGridViewColumn)TCompletetime).Name = "TCompletetime";
			((DataGridViewColumn)TCompletetime).ReadOnly = true;
			((DataGridViewColumn)TCompletetime).Width = 120;
			((DataGridViewColumn)Tusername).AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			((DataGridViewColumn)Tusername).DataPropertyName = "OperatorName";
			((DataGridViewColumn)Tusername).FillWeight = 40f;
			((DataGridViewColumn)Tusername).HeaderText = "操作人";
			((DataGridViewColumn)Tusername).Name = "Tusername";
			((DataGridViewColumn)Tusername).ReadOnly = true;
			((DataGridViewColumn)Tusername).Width = 88;
			((DataGridViewColumn)TcompleteDate).AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			((DataGridViewColumn)TcompleteDate).DataPropertyName = "DateCli";
			((DataGridViewColumn)TcompleteDate).FillWeight = 90f;
			((DataGridViewColumn)TcompleteDate).HeaderText = "操作内容";
			((DataGridViewColumn)TcompleteDate).Name = "TcompleteDate";
			((DataGridViewColumn)TcompleteDate).ReadOnly = true;
			((DataGridViewColumn)customsid).DataPropertyName = "customsid";
			((DataGridViewColumn)customsid).HeaderText = "customsid";
			((DataGridViewColumn)customsid).Name = "customsid";
			((DataGridViewColumn)customsid).ReadOnly = true;
			((DataGridViewColumn)customsid).Visible = false;
			((Control)Btn_Close).AccessibleRole = AccessibleRole.PushButton;
			((Control)Btn_Close).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)Btn_Close).BackColor = Color.Transparent;
			((Control)Btn_Close).Location = new Point(965, 537);
			((Control)Btn_Close).Name = "Btn_Close";
			((Control)Btn_Close).Size = new Size(58, 25);
			((Control)Btn_Close).TabIndex = 1;
			((Control)Btn_Close).Text = "取消";
			((ButtonBase)Btn_Close).UseVisualStyleBackColor = false;
			((Control)Btn_Close).Click += Btn_Close_Click;
			((Control)Btn_Ok).AccessibleRole = AccessibleRole.PushButton;
			((Control)Btn_Ok).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)Btn_Ok).BackColor = Color.Transparent;
			((Control)Btn_Ok).Location = new Point(903, 537);
			((Control)Btn_Ok).Name = "Btn_Ok";
			((Control)Btn_Ok).Size = new Size(58, 25);
			((Control)Btn_Ok).TabIndex = 1;
			((Control)Btn_Ok).Text = "导出";
			((ButtonBase)Btn_Ok).UseVisualStyleBackColor = false;
			((Control)Btn_Ok).Click += Btn_Ok_Click;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 12f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			((Form)this).ClientSize = new Size(1038, 600);
			((Control)this).Controls.Add((Control)(object)MyPanel);
			((Form)this).MaximizeBox = true;
			((Control)this).Name = "FrmCusStatus";
			((Control)this).Text = "报关单状态";
			((Form)this).Load += FrmCusStatus_Load;
			((Control)MyPanel).ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			((ISupportInitialize)GridList).EndInit();
			((Control)this).ResumeLayout(false);
		}
	}
}
