/*
 * Lists import templates in a read-only grid, loads them on a background worker, and lets the user
 * add, modify, delete, export or search them. Both Load and the search box call BeginWork, which
 * shows a message window and passes a filter string to the worker. DoWork fills Mytable from
 * Logic.RetrieveList off the UI thread, and RunWorkerCompleted binds Mytable to MainList and
 * closes the message window. Add and Modify open a FrmImport that receives this same Mytable, and
 * Delete removes the record through Logic before dropping the grid row.
 */
using System;
using System.Windows.Forms;
using customs_bll;
using System.Data;
using MyControls;
using GlobaVariable;

namespace customs.setsystem
{
	public partial class FrmImportList : FrmBase
	{
		private FrmMessage FrmMessage;
		/// <summary>
		/// Filled on the worker thread, bound in the completed handler, and passed by reference to
		/// each FrmImport opened from here.
		/// </summary>
		public DataTable Mytable;
        customs_bll.OparateImport Logic;
		public MyDataGridView MainList;
		protected System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.ToolStrip MainTool;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton Btn_Del;
        private System.Windows.Forms.ToolStripButton Btn_Modify;
        private System.Windows.Forms.ToolStripButton Btn_Add;
        private WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sname;
        private System.Windows.Forms.DataGridViewTextBoxColumn impType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExcelrowHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportID;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;




		public FrmImportList()
		{
			// Logic is created before InitializeComponent, so it already exists when any handler
			// wired there runs.
			Logic = new customs_bll.OparateImport();
			InitializeComponent();
		}

		private void BeginWork(string Arg_where)
		{

			// A request made while a load is running is dropped rather than queued, so a search
			// entered during the initial load is ignored.
			if (!MyWork.IsBusy)
			{
				FrmMessage = new FrmMessage();
				FrmMessage.Show();
				FrmMessage.Owner = this;
				MyWork.RunWorkerAsync(Arg_where);
				MyWork.WorkerReportsProgress = true;

			}


		}

		private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			
			// Only Mytable is written here, because grid controls must be touched on the UI
			// thread; an exception thrown here reaches the completed handler as e.Error.
			Mytable = Logic.RetrieveList(e.Argument.ToString());
		}

		private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{

			if (e.Error == null)
			{
				// On error the grid keeps its previous data source.
				MainList.DataSource = Mytable;
			}
			if (FrmMessage != null)
			{
				FrmMessage.Close();
			}
			if (e.Error != null)
			{
				BaseOp.Msg(e.Error.Message);
			}
		}

		private void FrmImportList_Load(object sender, System.EventArgs e)
		{
            MainList.SetCol();
			BaseOp.ButtonRole(this);
			BeginWork("");
		}

		private void Btn_Add_Click(object sender, System.EventArgs e)
		{
			FrmImport m = new FrmImport(Mytable);
			m.Owner = this;
			m.Show();
		}



		private void Btn_Modify_Click(object sender, System.EventArgs e)
		{
			long mRid = 0;
			if (MainList.Rows.Count > 0)
			{
				// Reads the hidden ImportID column of the current row; long.Parse throws if that
				// cell is not numeric.
				mRid = long.Parse(MainList["ImportID", MainList.CurrentRow.Index].Value.ToString());
				FrmImport m = new FrmImport(mRid, Mytable);
				m.Owner = this;
				m.Show();
			}

		}

		private void MainList_DoubleClick(object sender, System.EventArgs e)
		{
			if (Btn_Modify.Visible == true)
			{
				// Double-click edits only while the Modify button is visible, so hiding that
				// button also disables this path.
				Btn_Modify_Click(sender, e);
			}
		}

		private void Btn_Del_Click(object sender, System.EventArgs e)
		{
			long mRid = 0;
			if (MainList.Rows.Count > 0)
			{
                if (BaseOp.Msg("确认要删除该记录吗？", 2) == DialogResult.Yes)
				{
					try
					{
						mRid = long.Parse(MainList["ImportID", MainList.CurrentRow.Index].Value.ToString());
						Logic.DelBill(mRid);
						// The row is removed only after DelBill returns; if DelBill throws, the
						// catch shows the message and the grid stays unchanged.
						MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
						MainList.Focus();
						// CurrentRow is null once the last remaining row has been removed.
						if (MainList.CurrentRow != null)
						{
							MainList.Rows[MainList.CurrentRow.Index].Selected = true;
						}
					}
					catch (Exception ex)
					{
						BaseOp.Msg(ex.Message);
					}
				}
			}
		}

		private void Btn_Out_Click(object sender, System.EventArgs e)
		{
            BaseOp.ExportToExcel(MainList, this.Text);
		}

		private void MainList_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			
		}

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请输入要查询的内容!");
                    return;
                }
                string mStrWhere = "";
                // Single quotes are doubled so the key can sit inside the SQL literal; typing ab
                // yields (sname like 'ab%'), which matches names that start with ab.
                string mKey = TxtSearch.Text.Replace("'", "''");
                mStrWhere = "(sname like '" + mKey + "%') ";
                BeginWork(mStrWhere);
            }

        }

    }
}
