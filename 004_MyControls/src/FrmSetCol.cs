/*
 * Lets the user choose which columns of another grid are listed and in what order, and keeps that
 * choice in an XML file under the application's startup folder. The constructor takes the target
 * grid and builds the file name from its form and grid names. On load the form reads that file if
 * it exists; otherwise it builds a table from the grid's visible, titled columns. The table is
 * bound to MainList and sorted by "order", so Up and Down only swap order values between
 * neighbouring rows and the sorted view moves them. Save writes the table with its schema, and
 * reset deletes the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace MyControls
{
	public class FrmSetCol : Form	{
		private System.ComponentModel.IContainer components;
		public MyDataGridView MainList;
		private System.Windows.Forms.GroupBox MyGrid;
		private MyButton Btn_Up;
		private MyButton Btn_Down;
		private MyButton Btn_Ok;
		private MyButton Btn_Retstore;
		private MyButton Btn_Close;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColText;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColVisible;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Order;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column;
		private System.Windows.Forms.DataGridView MyView;

		/// <summary>
		/// One row per listed column with text, name, visible and order; this same instance is
		/// filled, bound, edited and written out.
		/// </summary>
		private DataTable Mytable		= new DataTable("Table");
		private string FilePath					= Path.Combine(Application.StartupPath, "DGVTable");
		private string FileName					= "";

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyDataGridView();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyGrid = new System.Windows.Forms.GroupBox();
            this.Btn_Up = new MyButton();
            this.Btn_Down = new MyButton();
            this.Btn_Ok = new MyButton();
            this.Btn_Retstore = new MyButton();
            this.Btn_Close = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColText,
            this.ColVisible,
            this.ColName,
            this.Order,
            this.Column});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.Location = new System.Drawing.Point(3, 8);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(629, 307);
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            this.MainList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = "text";
            this.ColText.FillWeight = 50F;
            this.ColText.HeaderText = "표시명";
            this.ColText.Name = "text";
            this.ColText.ReadOnly = true;
            this.ColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColText.Width = 168;
            // 
            // ColVisible
            // 
            this.ColVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColVisible.DataPropertyName = "visible";
            this.ColVisible.FalseValue = false;
            this.ColVisible.FillWeight = 40F;
            this.ColVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColVisible.HeaderText = "표시";
            this.ColVisible.Name = "visible";
            this.ColVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColVisible.TrueValue = true;
            this.ColVisible.Width = 50;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "name";
            this.ColName.HeaderText = "name";
            this.ColName.Name = "name";
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // Order
            // 
            this.Order.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "order";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle5.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle5;
            this.Order.FillWeight = 30F;
            this.Order.HeaderText = "order";
            this.Order.Name = "order";
            this.Order.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order.Visible = false;
            this.Order.Width = 37;
            // 
            // Column
            // 
            this.Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column.HeaderText = "";
            this.Column.Name = "column";
            this.Column.ReadOnly = true;
            // 
            // MyGrid
            // 
            this.MyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MyGrid.Controls.Add(this.MainList);
            this.MyGrid.Location = new System.Drawing.Point(10, 2);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(635, 318);
            this.MyGrid.TabIndex = 334;
            this.MyGrid.TabStop = false;
            // 
            // Btn_Up
            // 
            this.Btn_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.Location = new System.Drawing.Point(341, 329);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 25);
            this.Btn_Up.TabIndex = 335;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "▲ 올림";
            this.Btn_Up.UseVisualStyleBackColor = true;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(402, 329);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 335;
            this.Btn_Down.TabStop = false;
            this.Btn_Down.Text = "▼ 내림";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(463, 329);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "◎ 저장";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Retstore
            // 
            this.Btn_Retstore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Retstore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Retstore.Location = new System.Drawing.Point(524, 329);
            this.Btn_Retstore.Name = "Btn_Retstore";
            this.Btn_Retstore.Size = new System.Drawing.Size(58, 25);
            this.Btn_Retstore.TabIndex = 335;
            this.Btn_Retstore.TabStop = false;
            this.Btn_Retstore.Text = "↻ 초기화";
            this.Btn_Retstore.UseVisualStyleBackColor = true;
            this.Btn_Retstore.Click += new System.EventHandler(this.Btn_Retstore_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(585, 329);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "× 닫기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmSetCol
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(655, 365);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Retstore);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Down);
            this.Controls.Add(this.Btn_Up);
            this.Controls.Add(this.MyGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Name = "FrmSetCol";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Column";
            this.Load += new System.EventHandler(this.FrmSetCol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

		public FrmSetCol(DataGridView argView)
		{
			InitializeComponent();

			MyView					= argView;
			// For example, form "FrmMain" with grid "Grid1" gives DGVTable\FrmMainGrid1.xml;
			// argView must already sit on a form, or FindForm returns null and this line throws.
			FileName				= Path.Combine(FilePath, argView.FindForm().Name + argView.Name + ".xml");
		}

		private void FrmSetCol_Load(object sender, EventArgs e)
		{
			if (File.Exists(FileName))
			{
				// The file carries its schema, written by Btn_Ok_Click, so the typed columns come
				// back and CreateTable is not needed.
				Mytable.ReadXml(FileName);
			}
			else
			{
				CreateTable(Mytable);
			}

			MainList.AutoGenerateColumns = false;
			MainList.DataSource = Mytable;
			// Sorting by order keeps row positions in step with order values, which MoveUp and
			// MoveDown depend on.
			Mytable.DefaultView.Sort = "order";
		}

		private void CreateTable(DataTable arg_table)
		{
			string text = "";
			string name = "";
			int order = 0;

			arg_table.Columns.Add("text", Type.GetType("System.String"));
			arg_table.Columns.Add("name", Type.GetType("System.String"));
			arg_table.Columns.Add("visible", Type.GetType("System.Boolean"));
			arg_table.Columns.Add("order", Type.GetType("System.Int32"));

			foreach (DataGridViewColumn MyCol in MyView.Columns)
			{
				text = MyCol.HeaderText;
				name = MyCol.Name;
				// DisplayIndex makes the first sort follow the grid's on-screen order; skipped
				// columns can leave gaps, such as 0, 2, 3.
				order = MyCol.DisplayIndex;

				if (MyCol.Visible == true && text != "")
				{

					DataRow row = arg_table.NewRow();
					row["text"] = text;
					row["name"] = name;
					row["visible"] = 1;
					row["order"] = order;

					Mytable.Rows.Add(row);
				}
			}
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{

			try
			{
				DirectoryInfo Path = new DirectoryInfo(FilePath);
				if (Path.Exists == false)
				{
					Path.Create();
				}

				// Writing the schema lets ReadXml rebuild the column types on the next load.
				Mytable.WriteXml(FileName, System.Data.XmlWriteMode.WriteSchema);
				MessageBox.Show("정상적으로 저장되었습니다.", "(Orchid)", MessageBoxButtons.OK, MessageBoxIcon.Information);

				this.Close();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("저장 중 오류가 발생했습니다." + ex.Message , "(Orchid)", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			using (SolidBrush SB = new SolidBrush(System.Drawing.Color.Black))
			{
				// Draws a 1-based row number into the row header, so row index 0 shows "1".
				e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? MainList.Font, SB, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
			}
		}

		private void Btn_Retstore_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("초기화하시겠습니까?", "(Orchid)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (File.Exists(FileName))
				{
					// Only the file goes away; the open table is left as it is, and the next load
					// rebuilds the list from the grid.
					File.Delete(FileName);
					MessageBox.Show("정상적으로 초기화되었습니다. 다시 시작하여 주세요.", "(Orchid)", MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
				}
				else
				{
					MessageBox.Show("초기화할 파일이 존재하지 않습니다.", "(Orchid)", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			else
			{
				return;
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
				MainList["order", i].Value = i;
		}

		private void MoveUp()
		{
			if (MainList.CurrentRow == null)
				return;
			int idx = MainList.CurrentRow.Index;
			DataRow Row = ((DataRowView)MainList.Rows[idx].DataBoundItem).Row;
			// The value is read as text and assigned back into the Int32 column, which converts it
			// again.
			string source_id = Row["order"].ToString();
			int target_idx = idx - 1;
			if (target_idx > -1)
			{
				// move up target
				DataRow TargetRow = ((DataRowView)MainList.Rows[idx - 1].DataBoundItem).Row;
				string target_id = TargetRow["order"].ToString();
				// Swapping values, not positions, works even with gaps: a row with order 5 under a
				// row with order 3 takes 3, and the sorted view moves it up one place.
				TargetRow["order"] = source_id;
				Row["order"] = target_id;
				Row.EndEdit();
				TargetRow.EndEdit();
			}
		}

		private void MoveDown()
		{
			if (MainList.CurrentRow == null)
				return;
			int idx = MainList.CurrentRow.Index;
			DataRow Row = ((DataRowView)MainList.Rows[idx].DataBoundItem).Row;
			string source_id = Row["order"].ToString();
			int target_idx = idx + 1;
			// Stops at the last row, just as MoveUp stops at the first.
			if (target_idx < MainList.Rows.Count)
			{
				// move down target
				DataRow TargetRow = ((DataRowView)MainList.Rows[idx + 1].DataBoundItem).Row;
				string target_id = TargetRow["order"].ToString();
				TargetRow["order"] = source_id;
				Row["order"] = target_id;
				Row.EndEdit();
				TargetRow.EndEdit();
			}
		}

	}
}
