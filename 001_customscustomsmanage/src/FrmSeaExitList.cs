/*
 * Lists sea export customs declarations in a grid and runs the row actions on them. Every reload
 * goes through BeginWork: the query dialog, the date filter, the quick search and the default
 * latest-50 load each build a where-string. That string goes to backgroundWorker1, which fills
 * Mytable off the UI thread; the completed handler binds the grid and closes the waiting form. Row
 * actions read the hidden customsid cell of the current row, then open child forms or call Logic.
 * Audit buttons branch on Var.isSp between a direct Y/R audit and an approval-flow path, and both
 * act on rows whose selec value is 1. Print items built from Var.BillReport start a second worker,
 * which shares ll_customid, strReportFile, signet and ReportDataset with its completed handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using GlobaVariable;
using MyControls;

namespace customs.customsmanage
{
	public class FrmSeaExitList : Form
	{
		/// <summary>
		/// Business-logic object used for list retrieval, audit status reads and writes, deletion
		/// checks, deletion and report data.
		/// </summary>
		private CustomsLogic Logic = new CustomsLogic();
		/// <summary>
		/// Used only by the print worker to fetch the report data set; Export creates its own
		/// CallService.
		/// </summary>
		private CallService Op = new CallService();
		/// <summary>
		/// strReportFile, signet and ReportDataset are written by BackWorkPrint_DoWork on the
		/// worker thread and read by BackWorkPrint_RunWorkerCompleted on the UI thread.
		/// </summary>
		private string strReportFile;
		private int signet;
		private DataSet ReportDataset;
		/// <summary>
		/// Waiting form shown by BeginWork and closed by backgroundWorker1_RunWorkerCompleted on
		/// both the success and the error path.
		/// </summary>
		private FrmMessage frmmessage;
		private FrmMessage frmPrntmessage;
		/// <summary>
		/// Type and TypeText are set from the selected tree node and stay empty until a non-root
		/// node is chosen; Btn_ImportExcel_Click refuses to run while Type is empty.
		/// </summary>
		private string Type = "";
		private string TypeText = "";
		/// <summary>
		/// Replaced on each load by the worker; it is the grid's data source, the table the audit
		/// methods select from, and it is handed to child edit forms.
		/// </summary>
		public DataTable Mytable;
		/// <summary>
		/// This field is separate from the global Var.isSp string. On load it chooses between an
		/// empty-where load and the latest-50 load, and in ShenPi it chooses which prior statuses
		/// qualify.
		/// </summary>
		private bool isSp;

		/// <summary>
		/// Set by Newitem_Click just before the print worker starts, and read by that worker.
		/// btn_del_Click declares a local of the same name, so it leaves this field alone.
		/// </summary>
		private long ll_customid;
		public string customstype;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox pic_show;
		public System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Label Lbl_amt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripButton btn_modify;
		private System.Windows.Forms.ToolStripButton btn_del;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btn_close;
		private System.Windows.Forms.ToolStripSplitButton btn_qry;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		protected MyControls.WatermarkSearchBox TxtSearch;
		protected System.Windows.Forms.ToolStrip MainTool;
		protected System.Windows.Forms.GroupBox groupBox1;
		public MyControls.MyDataGridView dgvlist;
		private System.Windows.Forms.ToolStripMenuItem Btn_OneDay;
		private System.ComponentModel.BackgroundWorker BackWorkPrint;
		private System.Windows.Forms.ToolStripDropDownButton btn_print;
		private System.Windows.Forms.ToolStripDropDownButton Btn_Out;
		private System.Windows.Forms.ToolStripMenuItem Btn_OutList;
		private MyControls.MyCheckBox Btn_Select;
		private System.Windows.Forms.ToolStripButton Btn_NoApprove;
		private System.Windows.Forms.ToolStripButton Btn_Approve;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripSplitButton btn_new;
		private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
		private System.Windows.Forms.ToolStripButton Btn_Files;
		private System.Windows.Forms.ToolStripButton btn_outfee;
		private System.Windows.Forms.ToolStripButton btn_infee;
		private System.Windows.Forms.ToolStripButton btn_daiFu;
		private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
		private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
		private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
		private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
		private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
		private System.Windows.Forms.DataGridViewTextBoxColumn linkman_tel;
		private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
		private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
		private System.Windows.Forms.DataGridViewTextBoxColumn OverseasConsignorEname;
		private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
		private System.Windows.Forms.DataGridViewTextBoxColumn exportdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
		private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
		private System.Windows.Forms.DataGridViewTextBoxColumn shipname;
		private System.Windows.Forms.DataGridViewTextBoxColumn voy;
		private System.Windows.Forms.DataGridViewTextBoxColumn trucktype;
		private System.Windows.Forms.DataGridViewTextBoxColumn packages;
		private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
		private System.Windows.Forms.DataGridViewTextBoxColumn bargainon;
		private System.Windows.Forms.DataGridViewTextBoxColumn conveyance;
		private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
		private System.Windows.Forms.DataGridViewTextBoxColumn currency;
		private System.Windows.Forms.DataGridViewTextBoxColumn amount;
		private System.Windows.Forms.DataGridViewTextBoxColumn ysamt;
		private System.Windows.Forms.DataGridViewTextBoxColumn yfamt;
		private System.Windows.Forms.DataGridViewTextBoxColumn lr;
		private System.Windows.Forms.DataGridViewTextBoxColumn username;
		private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
		private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
		private System.Windows.Forms.ToolStripMenuItem shippingInstructionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem Btn_PayWill;
		public string Customstype
		{
			get { return customstype; }
			set { customstype = value; }
		}
		/// <summary>
		/// With AutoGenerateColumns off, only the designer columns appear, and each is matched to
		/// Mytable by its DataPropertyName.
		/// </summary>
		public FrmSeaExitList()
		{
            InitializeComponent();
            this.dgvlist.AutoGenerateColumns = false;
        }
		#region 工具栏
		private void btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Passes the form Tag ("SeaExit" from the designer), the chosen type, the loaded table and
		/// whether the approve button is visible to the edit form.
		/// </summary>
		private void btn_new_Click(object sender, EventArgs e)
		{
			FrmSeaExit childForm = new FrmSeaExit(this.Tag.ToString(), this.Type, this.TypeText, this.Mytable, this.Btn_Approve.Visible);
			childForm.Owner = this;
			childForm.Show();
		}
		private void btn_modify_Click(object sender, EventArgs e)
		{
			if (dgvlist.Rows.Count == 0)
				return;
			try
			{
				// A missing current row, a null cell or non-numeric text throws, and the catch
				// below ends the click without a message.
				long lCustomID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
				FrmSeaExit childForm = new FrmSeaExit(lCustomID, this.Mytable, this.Btn_Approve.Visible);
				childForm.Owner = this;
				childForm.Show();
			}
			catch (System.Exception)
			{				
			}
		}
		private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}
		/// <summary>
		/// DesignMode stops the data calls in the designer. When Var.isSp is "Y", the two audit
		/// buttons are relabelled for the approval flow. Print items are appended before the first
		/// load starts.
		/// </summary>
		private void FrmSeaExitList_Load(object sender, EventArgs e)
		{
			if (this.DesignMode == true) return;
			if (GlobaVariable.Var.isSp == "Y") 
			{
				Btn_Approve.Text = "提交";
				Btn_NoApprove.Text = "返审";
			}
			dgvlist.GridColor = Color.Silver;
			this.dgvlist.SetCol();
			BaseOp.ButtonRole(this);
			CreateToolStripMenuItem();
			if (isSp)
			{
				BeginWork("");
			}
			else
			{
				this.Btn_NotRead_Click(null, null);
			}
		}
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_qry_Click(object sender, EventArgs e)
		{
			string ls_where;
			// The query form is disposed by the using block; only an OK result starts a reload
			// with its where-string.
			using (FrmSeaExitQry childForm = new FrmSeaExitQry(this.Tag.ToString()))
			{
				if (childForm.ShowDialog() == DialogResult.OK)
				{
					ls_where = childForm.ls_where;
					BeginWork(ls_where);
					return;
				}
			}
		}
		/// <summary>
		/// When a load is already running the request is dropped, not queued. arg_where reaches
		/// DoWork as e.Argument.
		/// </summary>
		private void BeginWork(string arg_where)
		{
			if (!backgroundWorker1.IsBusy)
			{
				frmmessage = new FrmMessage();
				frmmessage.Owner = this;
				frmmessage.Show();
				backgroundWorker1.RunWorkerAsync(arg_where);
			}
		}
		/// <summary>
		/// Checks run in this order after confirmation: an audited bill (Y) is refused, then
		/// existing fee rows and existing financial records each stop the delete. Only then does
		/// DeleAll run and the grid row go.
		/// </summary>
		private void btn_del_Click(object sender, EventArgs e)
		{
			long ll_customid = 0;
			int ll_row = 0;
			try
			{
				if (dgvlist.RowCount > 0)
				{
					if (BaseOp.Msg("确定要删除当前业务吗", 2) == DialogResult.Yes)
					{
						ll_row = dgvlist.CurrentRow.Index;
						ll_customid = long.Parse(dgvlist.Rows[ll_row].Cells["customsid"].Value.ToString());
						string ls_Auditing;
						ls_Auditing = Logic.isAuditing(ll_customid.ToString());
						if (ls_Auditing == "Y")
						{
							BaseOp.Msg("该报关单已审核,不能删除!");
							return;
						}
						if (Logic.isTab(ll_customid.ToString()) > 0) 
						{
							BaseOp.Msg("该报关业务已生成计费单,要删除吗? ");
							return;
						}
                        if (Logic.isFinancial(ll_customid.ToString()) > 0) 
						{
							BaseOp.Msg("该报关业务已经生成财务单据,不能删除!");
							return;
						}
						// The row number is read before RemoveAt, because afterwards the current
						// row is a different one.
						string as_customsid = dgvlist.Rows[ll_row].Cells["numerical_no"].Value.ToString();
						Logic.DeleAll(ll_customid);
						dgvlist.Rows.RemoveAt(this.dgvlist.CurrentRow.Index);
						dgvlist.Focus();
						// After removing the last row CurrentRow is null, so there is nothing to
						// select.
						if (this.dgvlist.CurrentRow != null)
						{
							dgvlist.Rows[this.dgvlist.CurrentRow.Index].Selected = true;
						}
						BaseOp.InsertLog("删除报关单:" + as_customsid);
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
		#endregion
		#region 功能代码
		private void btn_approve_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs on the worker thread and only assigns Mytable; binding waits for the completed
		/// handler on the UI thread.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			this.Mytable = this.Logic.OtherRetrieveRowList(this.Tag.ToString(), e.Argument.ToString());
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// On error the waiting form is closed and the message shown, and the grid keeps its
			// previous data source.
			if (e.Error != null)
			{
				if (frmmessage != null)
				{
					frmmessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			dgvlist.DataSource = this.Mytable;
			BaseOp.ShowSum(this.dgvlist, "提单重量,数量,件数,付汇金额,人民币",1);
			if (frmmessage != null)
			{
				frmmessage.Close();
			}
			dgvlist.Focus();
		}
		/// <summary>
		/// 筛选日期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OneDay_Click(object sender, EventArgs e)
		{
			// ReturnWhere yields an empty string when no date condition was chosen, and then no
			// reload happens.
			string as_date = dgvlist.ReturnWhere();
			if (as_date != "")
			{
				this.BeginWork(as_date);
			}
		}
		/// <summary>
		/// 创建打印菜单
		/// </summary>
		private void CreateToolStripMenuItem()
		{
			DataRow[] Exportrow;
			// Picks the BillReport rows of type 'InputReport' sorted by RPT_INDEX, and appends one
			// print item per row after the two designer items.
			Exportrow = Var.BillReport.Select("RPT_TYPE = " + "'InputReport'", "RPT_INDEX asc");
			foreach (DataRow ldr_row in Exportrow)
			{
				ToolStripMenuItem Excel;
				Excel = new ToolStripMenuItem();
				Excel.Name = ldr_row["RPT_MARK1"].ToString();
				Excel.Text = ldr_row["RPT_NAME"].ToString();
				// Packs four fields as "path;printtype;mark1;mark4", which BackWorkPrint_DoWork
				// splits by position; for example "a.frx;1;R1;0" gives report file "a.frx", report
				// type "R1" and signet 0. A ';' inside any field would shift the later positions.
				Excel.Tag = ldr_row["RPT_FRXPATH"].ToString() + ";" + ldr_row["RPT_PRINT_TYPE"].ToString() + ";" + ldr_row["RPT_MARK1"].ToString() + ";" + ldr_row["RPT_MARK4"].ToString();
				Excel.Click += new EventHandler(Newitem_Click);
				this.btn_print.DropDownItems.Add(Excel);
			}
		}
		/// <summary>
		/// Exports the current row to Excel, using the clicked item's Name as the template id and
		/// the numerical_no cell as the default file name.
		/// </summary>
		private void Excel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
					string ls_billno;
					ls_billno = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
					ToolStripMenuItem tmpToolStripMenuItem = (ToolStripMenuItem)sender;
					string strExportid = tmpToolStripMenuItem.Name;
					Export(ll_customid, strExportid, ls_billno);
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// 打印报表
		/// </summary>
		private void Newitem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
					if (!this.BackWorkPrint.IsBusy)
					{
						ToolStripMenuItem tmpToolStripMenuItem = (ToolStripMenuItem)sender;
						this.frmPrntmessage = new FrmMessage();
						this.frmPrntmessage.Owner = this;
						this.frmPrntmessage.Show();
						this.BackWorkPrint.RunWorkerAsync(tmpToolStripMenuItem.Tag);
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
		private void BackWorkPrint_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			string tag_val;
			tag_val = e.Argument.ToString();
			string[] attribArr = tag_val.Split(';');
			string ReportType;
			this.strReportFile = attribArr[0];
			// The print-type field is parsed only for validation: its value is discarded, but
			// non-integer text throws and comes back through e.Error.
			int.Parse(attribArr[1]);
			ReportType = attribArr[2];
			signet = int.Parse(attribArr[3]);
			this.ReportDataset = this.Op.CustomReport(this.ll_customid, ReportType);
		}

		/// <summary>
		/// The waiting form closes before the error check, so it closes on both paths. The preview
		/// form is owned by this form's Owner, not by this form.
		/// </summary>
		private void BackWorkPrint_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (this.frmPrntmessage != null)
			{
				this.frmPrntmessage.Close();
			}
			if (e.Error != null)
			{
				BaseOp.Msg(e.Error.Message);
				return;
			}
			FrmRptPrint childForm = new FrmRptPrint(this.ReportDataset, "Object_List", this.strReportFile, signet);
			childForm.Owner = this.Owner;
			childForm.Show();
		}

		private void FrmSeaExitList_FormClosing(object sender, FormClosingEventArgs e)
		{
			BaseOp.Removetab(this.Name);
		}
		#endregion
		#region 导出
		private void Btn_Out_Click(object sender, System.EventArgs e)
		{
			BaseOp.ExportToExcel(dgvlist,this.Text);
		}
		#endregion
		/// <summary>
		/// 快速查找
		/// </summary>
		private void TxtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Enter triggers a search, and whitespace-only input does nothing. Quotes are
			// doubled, so O'Neil becomes O''Neil. "ABC" yields "Customsno like '%ABC%' or ShipName
			// like '%ABC%' or clientname like '%ABC%'". The untrimmed text is what gets matched.
			if (e.KeyCode == Keys.Enter)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder("Customsno like '%");
				if (TxtSearch.Text.Trim() != "")
				{
					string ls_text = TxtSearch.Text.Replace("'", "''");
					sb.Append(ls_text);
					sb.Append("%'"
						+ " or ShipName like '%");
					sb.Append(ls_text);
					sb.Append("%' or clientname like '%");
					sb.Append(ls_text);
					sb.Append("%'");
					BeginWork(sb.ToString());
					// Selecting the text lets the next typed query replace it.
					TxtSearch.SelectAll();
				}
			}
		}
		#region 电子行邮税单
		private void Btn_ImportQp_Click_1(object sender, System.EventArgs e)
		{
			if (this.dgvlist.Rows.Count > 0)
			{
				DataRow tmprow;
				// The grid is bound to Mytable, so each DataBoundItem is a DataRowView; its
				// underlying DataRow is passed on.
				tmprow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
				if (tmprow != null)
				{
					FrmEdocRealation childForm = new FrmEdocRealation(tmprow, false);
					childForm.Owner = this;
					childForm.Show();
				}
			}
		}
		#endregion
		#region datagridview
		/// <summary>
		/// Opens the editor only when the modify button is enabled, so a double-click follows the
		/// same rule as the button.
		/// </summary>
		private void dgvlist_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.btn_modify.Enabled == true)
			{
				this.btn_modify_Click(null, null);
			}
		}

		/// <summary>
		/// 导出单证
		/// </summary>
		/// <param name="arg_Customsid"></param>
		/// <param name="arg_exportid"></param>
		/// <param name="arg_name"></param>
		private void Export(long arg_Customsid, string arg_exportid, string arg_name)
		{
			SaveFileDialog pSaveFileDialog = new SaveFileDialog();
			pSaveFileDialog.Filter = "Excel工作簿(*.Xls)|*.Xls";
			pSaveFileDialog.FilterIndex = 0;
			pSaveFileDialog.RestoreDirectory = true;
			pSaveFileDialog.CreatePrompt = true;
			pSaveFileDialog.Title = "导出EXCEL文件";

			pSaveFileDialog.FileName = arg_name;
			if (pSaveFileDialog.ShowDialog() == DialogResult.Cancel) return ;
			customs_bll.CallService callobj = new customs_bll.CallService();
			string ls_FileName;
			ls_FileName = arg_exportid;
			// For example, export id "R1" looks for "R1.fff" on the server.
			string ls_servicepath = ls_FileName + ".fff";
			string ls_exportfile = pSaveFileDialog.FileName;
			if (callobj.FileExists("ServiceRpt", ls_servicepath))
			{
				byte[] result = callobj.Compress("ServiceRpt", ls_servicepath);
                if (result != null)
                {
                    int li_result;
                    li_result = BaseOp.Decompress(result, ls_exportfile);
                    if (li_result > 0)
                    {
                        DataSet ds;
                        ds = Logic.RetrieveRow(arg_Customsid);
                        int li_return;
                        li_return = ExportExcel.DataToExcel(arg_exportid, ds, ls_exportfile);
                        if (li_return > 0 && BaseOp.Msg("导出成功!要打开查看吗?", 2) == DialogResult.Yes)
                        {
                            // Process.Start with a file path opens the file in the application
                            // associated with its extension.
                            System.Diagnostics.Process.Start(ls_exportfile);
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("读取报表文件错误!");
                    return;
                }
			}
			else
			{
				BaseOp.Msg(ls_servicepath + " 服务器上模板文件不存在!");
			}
		}
		/// <summary>
		/// Writes 1 or 0 into selec for every row with a non-empty customsid. These match the
		/// column's TrueValue "1" and FalseValue "0", which the audit methods later filter on with
		/// "selec = 1".
		/// </summary>
		private void SelecRow(int arg_select)
		{
			string ls_billno;
			for (int i = 0; i < this.dgvlist.Rows.Count; i++)
			{
				ls_billno = this.dgvlist["customsid", i].Value.ToString();
				if (ls_billno != "")
				{
					this.dgvlist["selec", i].Value = arg_select;
				}
			}
		}
		private void Btn_Select_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Btn_Select.Checked)
			{
				SelecRow(1);
			}
			else
			{
				SelecRow(0);
			}
		}
		#endregion
		#region _Row

		/// <summary>
		/// Colours the audit column by status: Y red, A green, R orange-red, anything else default.
		/// SelectionForeColor is set too, so the colour survives row highlighting.
		/// </summary>
		private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (this.dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
			{
				if (e.Value.ToString() == "Y")
				{
					e.CellStyle.ForeColor = System.Drawing.Color.Red;
					e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
					return;
				}
				if (e.Value.ToString() == "A")
				{
					e.CellStyle.ForeColor = Color.Green;
					e.CellStyle.SelectionForeColor = Color.Green;
					return;
				}
				if (e.Value.ToString() == "R")
				{
					e.CellStyle.ForeColor = System.Drawing.Color.OrangeRed;
					e.CellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
					return;
				}
			}
		}
		#endregion
		/// <summary>
		/// Produces "customsid in(select  top 50 customsid from da_hdbs_fjsqd order by  no asc,
		/// dispIndex desc)", the same condition Btn_refesh_ButtonClick builds.
		/// </summary>
		private void Btn_NotRead_Click(object sender, System.EventArgs e)
		{
			string ls_order;
			string where;
			ls_order = " top 50 customsid from da_hdbs_fjsqd order by  no asc, dispIndex desc";
			where = "customsid in(select  " + ls_order + ")";
			this.BeginWork(where);
		}
		private void Btn_CopyData_Click(object sender, System.EventArgs e)
		{
			if (dgvlist.Rows.Count == 0)
				return;
			try
			{
				long lCustomID = 0;
				lCustomID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
				// Uses the constructor overload with an extra true argument, unlike modify's, and
				// passes the current row id.
				FrmSeaExit childForm = new FrmSeaExit(lCustomID, this.Mytable,true, this.Btn_Approve.Visible);
				childForm.Owner = this;
				childForm.Show();
			}
			catch (System.Exception)
			{			
			}
		}
		#region 审核反审
		/// <summary>
		/// With Var.isSp "Y" approval goes through the workflow (ShenPi); otherwise through the
		/// direct audit (ShenHe).
		/// </summary>
		private void Btn_Approve_Click(object sender, EventArgs e)
		{
			if (GlobaVariable.Var.isSp == "Y") 
			{
				ShenPi();
			}
			else
			{
				ShenHe();
			}
		}

		private void Btn_NoApprove_Click(object sender, EventArgs e)
		{
			if (GlobaVariable.Var.isSp == "Y")
			{
				TuiHui();
			}
			else 
			{
				FanShen();
			}
		}
		/// <summary>
		/// Only selected rows whose stored status is R move to Y, and each success triggers a fee
		/// computation with that row's client_no; rows in any other state are passed over without a
		/// message.
		/// </summary>
		private void ShenHe()
		{
			if (dgvlist.Rows.Count > 0) 
			{
				TxtSearch.Focus();
				// Moving focus off the grid commits a pending checkbox edit, and EndCurrentEdit
				// pushes it into Mytable, so the selec filter sees the latest ticks.
				this.BindingContext[Mytable].EndCurrentEdit();
				DataRow[] Rows;
				Rows = Mytable.Select("selec = 1");
				if (Rows.Length > 0)
				{
					string ls_customid;
					string ls_status;
					string ls_Before;
					foreach (DataRow r in Rows)
					{
						ls_customid = r["customsid"].ToString();
						ls_status = r["client_no"].ToString();
						ls_Before = Logic.isAuditing(ls_customid);
						// The && means SetAuditing runs only when the stored status is R.
						if (ls_Before == "R" && Logic.SetAuditing(ls_customid, "Y") > 0)
						{
							ComputeCustomsFee computefee = new ComputeCustomsFee();
							computefee.ComputeFee(long.Parse(ls_customid), ls_status);
							r["isAuditing"] = "Y";
						}
					}
				}
				else
				{
					BaseOp.Msg("请先选择需要审核的数据，选择走德格单选框即可");
				}
			}
		}
		/// <summary>
		/// The reverse of ShenHe: selected rows stored as Y go back to R. Fees are not recomputed.
		/// </summary>
		private void FanShen()
		{
			if (dgvlist.Rows.Count > 0) 
			{
				TxtSearch.Focus();
				this.BindingContext[Mytable].EndCurrentEdit();
				DataRow[] Rows;
				Rows = Mytable.Select("selec = 1");
				if (Rows.Length > 0)
				{
					string ls_customid;
					string ls_Before;
					foreach (DataRow r in Rows)
					{
						ls_customid = r["customsid"].ToString();
						ls_Before = Logic.isAuditing(ls_customid);
						if (ls_Before == "Y" && Logic.SetAuditing(ls_customid, "R") > 0)
						{
							r["isAuditing"] = "R";
						}
					}
				}
				else
				{
					BaseOp.Msg("请先选择需要返审的数据，选择走德格单选框即可");
				}
			}
		}
		/// <summary>
		/// Needs an approval flow configured for DA_HDBS_DECLARE. When the isSp field is true, rows
		/// stored as A or R qualify unless their grid cell already shows Y; otherwise rows stored
		/// as Y or R qualify.
		/// </summary>
		private void ShenPi()
		{
			if (!Approval.isSetApp("DA_HDBS_DECLARE"))
			{
				BaseOp.Msg("请先设置审批流程");
				return;
			}
			TxtSearch.Focus();
			this.BindingContext[Mytable].EndCurrentEdit();
			DataRow[] Rows;
			Rows = Mytable.Select("selec = 1");
			if (Rows.Length > 0)
			{
				int li_num = 0;
				// The bar's maximum is the selected row count. DoEvents after each row keeps the
				// form painting during the loop.
				MyProgress.Progressbar(Rows.Length, true);
				string ls_customid;
				string ls_Before;
				foreach (DataRow r in Rows)
				{
					ls_customid = r["customsid"].ToString();
					ls_Before = Logic.isAuditing(ls_customid);
					bool bl; bl = false;
					if (this.isSp)
					{
						if (ls_Before == "A" || ls_Before == "R") bl = true;
						if (r["isAuditing"].ToString() == "Y") bl = false;
					}
					else
					{
						if (ls_Before == "Y" || ls_Before == "R") bl = true;
					}
					if (bl)
					{
						string ls_Status = "A";
						string ls_audit = Approval.AuditBill("DA_HDBS_DECLARE", ls_customid, "A");
						// "-1" (no step of the user's) skips the row without changing its status. The progress count
						// still advances.
						if (ls_audit == "-1") continue;
						// "3" from the approval flow means the last step is reached, so the
						// status becomes Y. Any other reply leaves it at A.
						if (ls_audit == "3")
						{
							ls_Status = "Y";
						}
						if (Logic.SetAuditing(ls_customid, ls_Status) > 0)
						{
							r["isAuditing"] = ls_Status;
							// When the isSp field is true, the grid cell shows Y even when the
							// stored status written was A.
							if (isSp) r["isAuditing"] = "Y";
							if (ls_Status == "Y")
							{
								ComputeCustomsFee computefee = new ComputeCustomsFee();
								string ls_staff;
								ls_staff = r["client_no"].ToString();
								computefee.ComputeFee(long.Parse(ls_customid), ls_staff);
							}
							BaseOp.Status(ls_customid, ls_Status, false);
						}
					}
					r.EndEdit();
					li_num++;
					MyProgress.Position(li_num);
					Application.DoEvents();
				}
				MyProgress.Progressbar(0, false);
			}
			else
			{
				BaseOp.Msg("请先选择需要提交审批的数据，选择走德格单选框即可");
			}
		}
		/// <summary>
		/// 退回
		/// </summary>
		private void TuiHui()
		{
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					string as_customid = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
					string ls_Auditing;
					ls_Auditing = Logic.isAuditing(as_customid);
					if (ls_Auditing != "Y")
					{
						if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "R")
						{
							return;
						}
						string ls_audit = Approval.BackBill("DA_HDBS_DECLARE", as_customid);
						if (ls_audit == "-1") return;
						string ls_Status = "R";
						if (ls_audit == "3") 
						{
							ls_Status = "R";
						}
						if (Logic.SetAuditing(as_customid, ls_Status) > 0)
						{
							dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "R";
						}
						BaseOp.Status(as_customid, ls_Status, false);
					}
					else
					{
						BaseOp.Msg("该单据已经审核，不能退回成未审核！");
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		#endregion

		/// <summary>
		/// A root node clears the type and the row filter. A child node's Name becomes Type and
		/// filters the table's default view on Customstype; for example, node Name "1" gives
		/// "[Customstype] = '1'".
		/// </summary>
		private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Level == 0)
			{
				Type = "";
				TypeText = "";
				Mytable.DefaultView.RowFilter = "";
				return;
			}
			Type = e.Node.Name;
			TypeText = e.Node.Text;
			Mytable.DefaultView.RowFilter = "[Customstype] = '" + Type + "'";
		}

		private void Btn_refesh_ButtonClick(object sender, EventArgs e)
		{
			string ls_order;
			string where;
			ls_order = " top 50 customsid from da_hdbs_fjsqd order by  no asc, dispIndex desc";
			where = "customsid in(select  " + ls_order + ")";
			this.BeginWork(where);
		}
		
		private void Btn_SendFail_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					// The error viewer is keyed by numerical_no, not by customsid.
					string as_customid = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
					FrmErrorXml childForm = new FrmErrorXml(as_customid);
					childForm.Owner = this;
					childForm.Show();
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// 查看发送步骤
		/// </summary>
		private void Btn_SendProce_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					string as_customid;
					as_customid = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
					FrmCusStatus childForm = new FrmCusStatus(as_customid);
					childForm.Owner = this;
					childForm.Show();
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Import is refused until a type is chosen in the tree, because the import form is given
		/// Type and TypeText.
		/// </summary>
		private void Btn_ImportExcel_Click(object sender, EventArgs e)
		{
			if (this.Type == "")
			{
				BaseOp.Msg("请选择一种报关单类型");
				return;
			}
			FrmHandImportExcel childForm = new FrmHandImportExcel(this.Tag.ToString(), Type,  this.TypeText, "", this.Mytable);
			childForm.Owner = this;
			childForm.Show();
		}
		/// <summary>
		/// 导出PDF
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Btn_OutPDF_Click(object sender, EventArgs e)
		{
			if (dgvlist.Rows.Count > 0)
			{
				FolderBrowserDialog mFolderBrowserDialog;
				mFolderBrowserDialog = new FolderBrowserDialog();
				if (mFolderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					string msDirectory;
					msDirectory = mFolderBrowserDialog.SelectedPath;
					ReportToPdf(msDirectory);
				}
			}
		}

		/// <summary>
		/// Returns 1 after the four PDFs are written, 0 when V_BillDeclareList has no row for the
		/// id, and -1 after any exception, which also closes the progress bar and shows a message.
		/// customsid goes through long.Parse before it joins the SQL, so only numeric text reaches
		/// the query.
		/// </summary>
		public int ReportToPdf(string dir)
		{
			int li_ret = 0;
			try
			{
				DataRow row = ((System.Data.DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
				string rowcode = row["customsid"].ToString();
				string customstype = row["CustomsTypeCode"].ToString();
				string pdfname = row["client_no"].ToString();
				DataSet ds = BaseOp.GetDs("SELECT   * FROM  V_BillDeclareList  WHERE customsid =" + long.Parse(rowcode));
				if (ds.Tables[0].Rows.Count > 0)
				{
					MyProgress.Progressbar(4, true);
					string customsno = row["numerical_no"].ToString();
					MyProgress.Position(1); Application.DoEvents();
					// When the form Tag equals "WBJ0004", the type code goes in the fifth argument
					// of each ExportToPdf call; otherwise it goes in the sixth. Each file name
					// starts with the row's numerical_no.
					if (this.Tag.ToString() == "WBJ0004")
					{
						BaseOp.ExportToPdf(dir, ds, "ShippingInstructions", customsno + "-个人装箱设定", customstype, "", "");
						MyProgress.Position(2); Application.DoEvents();
						BaseOp.ExportToPdf(dir, ds, "DeclarationSheet", customsno + "-海关单证接收凭单", customstype, "", "");
						MyProgress.Position(3); Application.DoEvents();
						BaseOp.ExportToPdf(dir, ds, "DeclarationPreview", customsno + "-报关单预览", customstype, "", "");
						MyProgress.Position(4); Application.DoEvents();
						// Only this last export receives client_no, as its final argument.
						BaseOp.ExportToPdf(dir, ds, "报关单", customsno + "-海关报关单", customstype, "", pdfname);
						MyProgress.Progressbar(0, false);
					}
					else
					{
						BaseOp.ExportToPdf(dir, ds, "ShippingInstructions", customsno + "-个人装箱设定", "", customstype, "");
						MyProgress.Position(2); Application.DoEvents();
						BaseOp.ExportToPdf(dir, ds, "DeclarationSheet", customsno + "-海关单证接收凭单", "", customstype, "");
						MyProgress.Position(3); Application.DoEvents();
						BaseOp.ExportToPdf(dir, ds, "DeclarationPreview", customsno + "-报关单预览", "", customstype, "");
						MyProgress.Position(4); Application.DoEvents();
						BaseOp.ExportToPdf(dir, ds, "报关单", customsno + "-海关报关单", "", customstype, pdfname);
						MyProgress.Progressbar(0, false);
					}
					li_ret = 1;
				}
			}
			catch (Exception ex)
			{
				MyProgress.Progressbar(0, false);
				BaseOp.Msg("导出pdf发生错误:" + ex.Message);
				li_ret = -1;
			}
			return li_ret;
		}

		private void Btn_Files_Click(object sender, System.EventArgs e)
		{
			if (dgvlist.Rows.Count > 0)
			{
				// DataGridView column lookup by name ignores case, so "CustomsNo" finds the
				// customsno column. An empty number opens nothing.
				string as_code = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["CustomsNo"].Value.ToString();
				if (as_code != "")
				{
					FrmAccessory childForm = new FrmAccessory("DA_HDBS_DECLARE", as_code);
					childForm.Owner = this;
					childForm.Show();
				}
			}
		}
		/// <summary>
		/// 录入费用
		/// </summary>
		private void btn_infee_Click(object sender, EventArgs e)
		{
			if (!btn_infee.Enabled)
				return;
			long numerical_no = 0;
			if (dgvlist.Rows.Count > 0)
			{
				try
				{
					numerical_no = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
					string ls_client;
					ls_client = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
					string ls_clientname;
					ls_clientname = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
					DataRow row = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
					customs.feemanage.FrmTabManage childForm = new customs.feemanage.FrmTabManage(numerical_no, "I", row);
					childForm.Owner = this;
					childForm.Show();
				}
				catch (System.Exception)
				{
				}
			}
		}
		/// <summary>
		/// 录入出口费用
		/// </summary>
		private void btn_outfee_Click(object sender, EventArgs e)
		{
			long numerical_no = 0;
			if (dgvlist.Rows.Count > 0)
			{
				try
				{
					numerical_no = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
					DataRow row = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
					customs.feemanage.FrmTabManage childForm = new customs.feemanage.FrmTabManage(numerical_no, "O", row);
					childForm.Owner = this;
					childForm.Show();
				}
				catch (System.Exception)
				{
				}
			}
		}
		/// <summary>
		/// 代垫费用录入
		/// </summary>
		private void btn_daiFu_Click(object sender, EventArgs e)
		{
			long numerical_no = 0;
			if (dgvlist.Rows.Count > 0)
			{
				try
				{
					numerical_no = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
					customs.feemanage.FrmInputFee childForm = new customs.feemanage.FrmInputFee(numerical_no, "O");
					childForm.Owner = this;
					childForm.Show();
				}
				catch (System.Exception)
				{				
				}
			}
		}
		
		/// <summary>
		/// Loads report data by customsid and opens the print preview with report name "打单".
		/// </summary>
		private void shippingInstructionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dgvlist.Rows.Count > 0)
			{
				try
				{
					string code;
					code = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
					DataSet ds;
					ds = Logic.OtherBussReport(code);
					FrmRptPrint childForm = new FrmRptPrint(ds, "Object_List", "打单", "");
					childForm.Owner = this;
					childForm.Show();
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same data path as the shipping-instructions item, but opens the report named "付款通知书".
		/// </summary>
		private void Btn_PayWill_Click(object sender, EventArgs e)
		{
			if (dgvlist.Rows.Count > 0)
			{
				try
				{
					string code;
					code = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
					DataSet ds;
					ds = Logic.OtherBussReport(code);
					FrmRptPrint childForm = new FrmRptPrint(ds, "Object_List", "付款通知书", "");
					childForm.Owner = this;
					childForm.Show();
				}
				catch (System.Exception)
				{
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. It also sets the Tag "SeaExit" that the
		/// new-record, query and load paths pass on, and the selec TrueValue and FalseValue strings
		/// "1" and "0". The form's own Click is wired to Btn_Out_Click, like the export list item.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeaExitList));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Btn_Select = new MyControls.MyCheckBox();
			this.dgvlist = new MyControls.MyDataGridView();
			this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OverseasConsignorEname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shipname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.voy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trucktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bargainon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.conveyance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lbl_amt = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.pic_show = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.MainTool = new System.Windows.Forms.ToolStrip();
			this.btn_close = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_Out = new System.Windows.Forms.ToolStripDropDownButton();
			this.Btn_OutList = new System.Windows.Forms.ToolStripMenuItem();
			this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
			this.shippingInstructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Btn_PayWill = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.btn_daiFu = new System.Windows.Forms.ToolStripButton();
			this.btn_outfee = new System.Windows.Forms.ToolStripButton();
			this.btn_infee = new System.Windows.Forms.ToolStripButton();
			this.Btn_NoApprove = new System.Windows.Forms.ToolStripButton();
			this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
			this.Btn_Files = new System.Windows.Forms.ToolStripButton();
			this.btn_del = new System.Windows.Forms.ToolStripButton();
			this.btn_modify = new System.Windows.Forms.ToolStripButton();
			this.btn_new = new System.Windows.Forms.ToolStripSplitButton();
			this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
			this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
			this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.TxtSearch = new MyControls.WatermarkSearchBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_show)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.MainTool.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.Btn_Select);
			this.groupBox1.Controls.Add(this.dgvlist);
			this.groupBox1.Controls.Add(this.Lbl_amt);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(0, 23);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1345, 562);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// Btn_Select
			// 
			this.Btn_Select.AutoSize = true;
			this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
			this.Btn_Select.Location = new System.Drawing.Point(51, 11);
			this.Btn_Select.Name = "Btn_Select";
			this.Btn_Select.Size = new System.Drawing.Size(15, 14);
			this.Btn_Select.TabIndex = 27;
			this.Btn_Select.UseVisualStyleBackColor = true;
			this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
			// 
			// dgvlist
			// 
			this.dgvlist.AllowUserToAddRows = false;
			this.dgvlist.AllowUserToDeleteRows = false;
			this.dgvlist.AllowUserToOrderColumns = true;
			this.dgvlist.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvlist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvlist.BackgroundColor = System.Drawing.Color.White;
			this.dgvlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvlist.ColumnHeadersHeight = 27;
			this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.isAuditing,
            this.numerical_no,
            this.clientname,
            this.linkman,
            this.linkman_tel,
            this.consignee,
            this.tradeunit,
            this.OverseasConsignorEname,
            this.consigno,
            this.exportdate,
            this.declarationdate,
            this.goodsname,
            this.customsno,
            this.shipname,
            this.voy,
            this.trucktype,
            this.packages,
            this.grossweight,
            this.bargainon,
            this.conveyance,
            this.sumcount,
            this.currency,
            this.amount,
            this.ysamt,
            this.yfamt,
            this.lr,
            this.username,
            this.billdate,
            this.Column1,
            this.customsid,
            this.client_no});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvlist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvlist.EnableHeadersVisualStyles = false;
			this.dgvlist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dgvlist.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgvlist.HighlightSelectedColumnHeaders = false;
			this.dgvlist.Location = new System.Drawing.Point(1, 6);
			this.dgvlist.MultiSelect = false;
			this.dgvlist.Name = "dgvlist";
			this.dgvlist.Numno = true;
			this.dgvlist.PaintEnhancedSelection = false;
			this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvlist.RowHeight = 23;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dgvlist.RowTemplate.Height = 23;
			this.dgvlist.SelectColName = "selec";
			this.dgvlist.SelectedIndex = -1;
			this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvlist.ShowGridLine = true;
			this.dgvlist.ShowRect = false;
			this.dgvlist.Size = new System.Drawing.Size(1340, 553);
			this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
			this.dgvlist.TabIndex = 0;
			this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
			this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
			this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
			// 
			// selec
			// 
			this.selec.DataPropertyName = "selec";
			this.selec.FalseValue = "0";
			this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
			this.selec.HeaderText = "";
			this.selec.Name = "selec";
			this.selec.TrueValue = "1";
			this.selec.Width = 35;
			// 
			// isAuditing
			// 
			this.isAuditing.DataPropertyName = "isAuditing";
			this.isAuditing.HeaderText = "审核";
			this.isAuditing.Name = "isAuditing";
			this.isAuditing.ReadOnly = true;
			this.isAuditing.Width = 45;
			// 
			// numerical_no
			// 
			this.numerical_no.DataPropertyName = "numerical_no";
			this.numerical_no.FillWeight = 40F;
			this.numerical_no.HeaderText = "流水号";
			this.numerical_no.Name = "numerical_no";
			this.numerical_no.ReadOnly = true;
			this.numerical_no.Width = 88;
			// 
			// clientname
			// 
			this.clientname.DataPropertyName = "ClientName";
			this.clientname.FillWeight = 55F;
			this.clientname.HeaderText = "客户名称";
			this.clientname.Name = "clientname";
			this.clientname.ReadOnly = true;
			this.clientname.Width = 168;
			// 
			// linkman
			// 
			this.linkman.DataPropertyName = "linkman";
			this.linkman.HeaderText = "联系人";
			this.linkman.Name = "linkman";
			this.linkman.ReadOnly = true;
			this.linkman.Width = 80;
			// 
			// linkman_tel
			// 
			this.linkman_tel.DataPropertyName = "linkman_tel";
			this.linkman_tel.HeaderText = "联系电话";
			this.linkman_tel.Name = "linkman_tel";
			this.linkman_tel.ReadOnly = true;
			// 
			// consignee
			// 
			this.consignee.DataPropertyName = "consignee";
			this.consignee.HeaderText = "收货人";
			this.consignee.Name = "consignee";
			this.consignee.ReadOnly = true;
			this.consignee.Width = 200;
			// 
			// tradeunit
			// 
			this.tradeunit.DataPropertyName = "tradeunit";
			this.tradeunit.FillWeight = 55F;
			this.tradeunit.HeaderText = "经营单位";
			this.tradeunit.Name = "tradeunit";
			this.tradeunit.ReadOnly = true;
			this.tradeunit.Width = 200;
			// 
			// OverseasConsignorEname
			// 
			this.OverseasConsignorEname.DataPropertyName = "OverseasConsignorEname";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = null;
			this.OverseasConsignorEname.DefaultCellStyle = dataGridViewCellStyle6;
			this.OverseasConsignorEname.FillWeight = 40F;
			this.OverseasConsignorEname.HeaderText = "境外收货人";
			this.OverseasConsignorEname.Name = "OverseasConsignorEname";
			this.OverseasConsignorEname.ReadOnly = true;
			this.OverseasConsignorEname.Width = 120;
			// 
			// consigno
			// 
			this.consigno.DataPropertyName = "consigno";
			this.consigno.HeaderText = "委托单号";
			this.consigno.Name = "consigno";
			this.consigno.ReadOnly = true;
			// 
			// exportdate
			// 
			this.exportdate.DataPropertyName = "exportdate";
			this.exportdate.HeaderText = "出口日期";
			this.exportdate.Name = "exportdate";
			this.exportdate.ReadOnly = true;
			this.exportdate.Width = 68;
			// 
			// declarationdate
			// 
			this.declarationdate.DataPropertyName = "declarationdate";
			this.declarationdate.FillWeight = 40F;
			this.declarationdate.HeaderText = "申报日期";
			this.declarationdate.Name = "declarationdate";
			this.declarationdate.ReadOnly = true;
			this.declarationdate.Width = 80;
			// 
			// goodsname
			// 
			this.goodsname.DataPropertyName = "goodsname";
			this.goodsname.FillWeight = 55F;
			this.goodsname.HeaderText = "品名";
			this.goodsname.Name = "goodsname";
			this.goodsname.ReadOnly = true;
			this.goodsname.Width = 130;
			// 
			// customsno
			// 
			this.customsno.DataPropertyName = "customsno";
			this.customsno.FillWeight = 38F;
			this.customsno.HeaderText = "报关单号";
			this.customsno.Name = "customsno";
			this.customsno.ReadOnly = true;
			this.customsno.Width = 120;
			// 
			// shipname
			// 
			this.shipname.DataPropertyName = "shipname";
			this.shipname.HeaderText = "船名";
			this.shipname.Name = "shipname";
			this.shipname.ReadOnly = true;
			// 
			// voy
			// 
			this.voy.DataPropertyName = "voy";
			this.voy.HeaderText = "航次";
			this.voy.Name = "voy";
			this.voy.ReadOnly = true;
			this.voy.Width = 68;
			// 
			// trucktype
			// 
			this.trucktype.DataPropertyName = "trucktype";
			this.trucktype.HeaderText = "柜型";
			this.trucktype.Name = "trucktype";
			this.trucktype.ReadOnly = true;
			this.trucktype.Width = 58;
			// 
			// packages
			// 
			this.packages.DataPropertyName = "packages";
			this.packages.HeaderText = "件数";
			this.packages.Name = "packages";
			this.packages.ReadOnly = true;
			this.packages.Width = 58;
			// 
			// grossweight
			// 
			this.grossweight.DataPropertyName = "grossweight";
			this.grossweight.HeaderText = "毛重";
			this.grossweight.Name = "grossweight";
			this.grossweight.ReadOnly = true;
			this.grossweight.Width = 78;
			// 
			// bargainon
			// 
			this.bargainon.DataPropertyName = "bargainon";
			this.bargainon.HeaderText = "成交方式";
			this.bargainon.Name = "bargainon";
			this.bargainon.Width = 68;
			// 
			// conveyance
			// 
			this.conveyance.DataPropertyName = "conveyance";
			this.conveyance.HeaderText = "运输方式";
			this.conveyance.Name = "conveyance";
			this.conveyance.ReadOnly = true;
			this.conveyance.Width = 68;
			// 
			// sumcount
			// 
			this.sumcount.DataPropertyName = "sumcount";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sumcount.DefaultCellStyle = dataGridViewCellStyle7;
			this.sumcount.HeaderText = "数量";
			this.sumcount.Name = "sumcount";
			this.sumcount.ReadOnly = true;
			this.sumcount.Width = 58;
			// 
			// currency
			// 
			this.currency.DataPropertyName = "currency";
			this.currency.HeaderText = "币制";
			this.currency.Name = "currency";
			this.currency.ReadOnly = true;
			this.currency.Width = 60;
			// 
			// amount
			// 
			this.amount.DataPropertyName = "amount";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.amount.DefaultCellStyle = dataGridViewCellStyle8;
			this.amount.HeaderText = "金额";
			this.amount.Name = "amount";
			this.amount.ReadOnly = true;
			// 
			// ysamt
			// 
			this.ysamt.DataPropertyName = "ysamt";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.ysamt.DefaultCellStyle = dataGridViewCellStyle9;
			this.ysamt.HeaderText = "应收";
			this.ysamt.Name = "ysamt";
			// 
			// yfamt
			// 
			this.yfamt.DataPropertyName = "yfamt";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.yfamt.DefaultCellStyle = dataGridViewCellStyle10;
			this.yfamt.HeaderText = "应付";
			this.yfamt.Name = "yfamt";
			this.yfamt.ReadOnly = true;
			// 
			// lr
			// 
			this.lr.DataPropertyName = "lr";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.lr.DefaultCellStyle = dataGridViewCellStyle11;
			this.lr.HeaderText = "利润";
			this.lr.Name = "lr";
			this.lr.ReadOnly = true;
			// 
			// username
			// 
			this.username.DataPropertyName = "username";
			this.username.FillWeight = 30F;
			this.username.HeaderText = "制单人";
			this.username.Name = "username";
			this.username.ReadOnly = true;
			this.username.Width = 75;
			// 
			// billdate
			// 
			this.billdate.DataPropertyName = "billdate";
			dataGridViewCellStyle12.Format = "yyyy-MM-dd";
			this.billdate.DefaultCellStyle = dataGridViewCellStyle12;
			this.billdate.HeaderText = "制单日期";
			this.billdate.Name = "billdate";
			this.billdate.ReadOnly = true;
			this.billdate.Width = 68;
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column1.HeaderText = "";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// customsid
			// 
			this.customsid.DataPropertyName = "customsid";
			this.customsid.HeaderText = "customsid";
			this.customsid.Name = "customsid";
			this.customsid.ReadOnly = true;
			this.customsid.Visible = false;
			// 
			// client_no
			// 
			this.client_no.DataPropertyName = "client_no";
			this.client_no.HeaderText = "client_no";
			this.client_no.Name = "client_no";
			this.client_no.ReadOnly = true;
			this.client_no.Visible = false;
			// 
			// Lbl_amt
			// 
			this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
			this.Lbl_amt.Location = new System.Drawing.Point(930, 541);
			this.Lbl_amt.Name = "Lbl_amt";
			this.Lbl_amt.Size = new System.Drawing.Size(94, 15);
			this.Lbl_amt.TabIndex = 7;
			this.Lbl_amt.Text = "0.00";
			this.Lbl_amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label1.Location = new System.Drawing.Point(11, 543);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "合计:";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// pic_show
			// 
			this.pic_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pic_show.Location = new System.Drawing.Point(3, 548);
			this.pic_show.Name = "pic_show";
			this.pic_show.Size = new System.Drawing.Size(0, 0);
			this.pic_show.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pic_show.TabIndex = 3;
			this.pic_show.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1345, 0);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// MainTool
			// 
			this.MainTool.AutoSize = false;
			this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.MainTool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.btn_print,
            this.toolStripSeparator,
            this.btn_daiFu,
            this.btn_outfee,
            this.btn_infee,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.Btn_Files,
            this.btn_del,
            this.btn_modify,
            this.btn_new,
            this.toolStripSeparator2,
            this.btn_qry});
			this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new System.Drawing.Point(0, 0);
			this.MainTool.Name = "MainTool";
			this.MainTool.Size = new System.Drawing.Size(1345, 27);
			this.MainTool.TabIndex = 6;
			this.MainTool.Text = "toolStrip1";
			// 
			// btn_close
			// 
			this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
			this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_close.Name = "btn_close";
			this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_close.Size = new System.Drawing.Size(68, 24);
			this.btn_close.Text = "关闭";
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// Btn_Out
			// 
			this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Out.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OutList});
			this.Btn_Out.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
			this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Out.Name = "Btn_Out";
			this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Out.Size = new System.Drawing.Size(77, 24);
			this.Btn_Out.Text = "导出";
			// 
			// Btn_OutList
			// 
			this.Btn_OutList.Name = "Btn_OutList";
			this.Btn_OutList.Size = new System.Drawing.Size(118, 22);
			this.Btn_OutList.Text = "导出列表";
			this.Btn_OutList.Click += new System.EventHandler(this.Btn_Out_Click);
			// 
			// btn_print
			// 
			this.btn_print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shippingInstructionsToolStripMenuItem,
            this.Btn_PayWill});
			this.btn_print.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
			this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_print.Name = "btn_print";
			this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_print.Size = new System.Drawing.Size(77, 24);
			this.btn_print.Text = "打印";
			// 
			// shippingInstructionsToolStripMenuItem
			// 
			this.shippingInstructionsToolStripMenuItem.Name = "shippingInstructionsToolStripMenuItem";
			this.shippingInstructionsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.shippingInstructionsToolStripMenuItem.Text = "打单";
			this.shippingInstructionsToolStripMenuItem.Click += new System.EventHandler(this.shippingInstructionsToolStripMenuItem_Click);
			// 
			// Btn_PayWill
			// 
			this.Btn_PayWill.Name = "Btn_PayWill";
			this.Btn_PayWill.Size = new System.Drawing.Size(154, 22);
			this.Btn_PayWill.Text = "付款通知书";
			this.Btn_PayWill.Click += new System.EventHandler(this.Btn_PayWill_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
			// 
			// btn_daiFu
			// 
			this.btn_daiFu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_daiFu.Image = ((System.Drawing.Image)(resources.GetObject("btn_daiFu.Image")));
			this.btn_daiFu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_daiFu.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.btn_daiFu.Name = "btn_daiFu";
			this.btn_daiFu.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_daiFu.Size = new System.Drawing.Size(68, 24);
			this.btn_daiFu.Text = "代垫";
			this.btn_daiFu.Click += new System.EventHandler(this.btn_daiFu_Click);
			// 
			// btn_outfee
			// 
			this.btn_outfee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_outfee.Image = ((System.Drawing.Image)(resources.GetObject("btn_outfee.Image")));
			this.btn_outfee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_outfee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.btn_outfee.Name = "btn_outfee";
			this.btn_outfee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_outfee.Size = new System.Drawing.Size(92, 24);
			this.btn_outfee.Text = "出口费用";
			this.btn_outfee.Click += new System.EventHandler(this.btn_outfee_Click);
			// 
			// btn_infee
			// 
			this.btn_infee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_infee.Image = ((System.Drawing.Image)(resources.GetObject("btn_infee.Image")));
			this.btn_infee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_infee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.btn_infee.Name = "btn_infee";
			this.btn_infee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_infee.Size = new System.Drawing.Size(92, 24);
			this.btn_infee.Text = "录入费用";
			this.btn_infee.Click += new System.EventHandler(this.btn_infee_Click);
			// 
			// Btn_NoApprove
			// 
			this.Btn_NoApprove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_NoApprove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn_NoApprove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_NoApprove.Image")));
			this.Btn_NoApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_NoApprove.Name = "Btn_NoApprove";
			this.Btn_NoApprove.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_NoApprove.Size = new System.Drawing.Size(68, 24);
			this.Btn_NoApprove.Text = "反审";
			this.Btn_NoApprove.Click += new System.EventHandler(this.Btn_NoApprove_Click);
			// 
			// Btn_Approve
			// 
			this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Approve.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
			this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Approve.Name = "Btn_Approve";
			this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
			this.Btn_Approve.Text = "审核";
			this.Btn_Approve.ToolTipText = "审核";
			this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
			// 
			// Btn_Files
			// 
			this.Btn_Files.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Files.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Files.Image")));
			this.Btn_Files.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Files.Name = "Btn_Files";
			this.Btn_Files.Size = new System.Drawing.Size(67, 24);
			this.Btn_Files.Text = "附件";
			this.Btn_Files.ToolTipText = "附件";
			this.Btn_Files.Click += new System.EventHandler(this.Btn_Files_Click);
			// 
			// btn_del
			// 
			this.btn_del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_del.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.Image")));
			this.btn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_del.Name = "btn_del";
			this.btn_del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_del.Size = new System.Drawing.Size(68, 24);
			this.btn_del.Text = "删除";
			this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
			// 
			// btn_modify
			// 
			this.btn_modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_modify.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_modify.Image = ((System.Drawing.Image)(resources.GetObject("btn_modify.Image")));
			this.btn_modify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_modify.Name = "btn_modify";
			this.btn_modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_modify.Size = new System.Drawing.Size(68, 24);
			this.btn_modify.Text = "修改";
			this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
			// 
			// btn_new
			// 
			this.btn_new.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CopyData});
			this.btn_new.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
			this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_new.Name = "btn_new";
			this.btn_new.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_new.Size = new System.Drawing.Size(80, 24);
			this.btn_new.Text = "新增";
			this.btn_new.ButtonClick += new System.EventHandler(this.btn_new_Click);
			// 
			// Btn_CopyData
			// 
			this.Btn_CopyData.Name = "Btn_CopyData";
			this.Btn_CopyData.Size = new System.Drawing.Size(118, 22);
			this.Btn_CopyData.Text = "复制新增";
			this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
			// 
			// btn_qry
			// 
			this.btn_qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OneDay});
			this.btn_qry.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
			this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_qry.Name = "btn_qry";
			this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_qry.Size = new System.Drawing.Size(80, 24);
			this.btn_qry.Text = "查询";
			this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
			// 
			// Btn_OneDay
			// 
			this.Btn_OneDay.Name = "Btn_OneDay";
			this.Btn_OneDay.Size = new System.Drawing.Size(118, 22);
			this.Btn_OneDay.Text = "筛选日期";
			this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
			// 
			// BackWorkPrint
			// 
			this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
			this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "image0.png");
			this.imageList1.Images.SetKeyName(1, "image1.png");
			this.imageList1.Images.SetKeyName(2, "image2.png");
			// 
			// TxtSearch
			// 
			this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
			this.TxtSearch.EmptyTextTip = "报关单号/船名/客户名称";
			this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
			this.TxtSearch.Location = new System.Drawing.Point(1, 2);
			this.TxtSearch.Name = "TxtSearch";
			this.TxtSearch.Size = new System.Drawing.Size(254, 23);
			this.TxtSearch.TabIndex = 21;
			this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
			// 
			// FrmSeaExitList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1345, 584);
			this.Controls.Add(this.TxtSearch);
			this.Controls.Add(this.MainTool);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pic_show);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmSeaExitList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Tag = "SeaExit";
			this.Text = "海运出口";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSeaExitList_FormClosing);
			this.Load += new System.EventHandler(this.FrmSeaExitList_Load);
			this.Click += new System.EventHandler(this.Btn_Out_Click);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_show)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.MainTool.ResumeLayout(false);
			this.MainTool.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
