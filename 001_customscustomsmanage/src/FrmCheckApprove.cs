/*
 * Lists customs release slips for review in a grid, loads them on a background worker, and lets
 * the user approve, roll back, regenerate XML, delete, print and export them. BeginWork passes a
 * filter string to backgroundWorker1, whose DoWork fills the shared Mytable through
 * CustomsLogic.CheckAuditList and whose completion handler binds it to dgvlist. Approval and XML
 * regeneration work on rows ticked in the selec column of Mytable, while modify, delete, rollback,
 * print and export act on the grid's current row. Printing runs on a second worker that hands its
 * report file, signet value and dataset to its completion handler through fields, and Excel export
 * fetches a template through CallService before filling it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using customs_bll;
using MyControls;
using System.Text;


namespace customs.customsmanage
{
	/// <summary>
	/// 审核人员审核海关核放单及修改表
	/// </summary>
	public class FrmCheckApprove : Form
	{
		/// <summary>
		/// Business-logic object shared by loading, status checks, deletion, XML generation and
		/// export; it is called from the UI thread and from backgroundWorker1.
		/// </summary>
		private CustomsLogic Logic=new CustomsLogic();
		/// <summary>
		/// Used only by the print worker to build the report dataset; Export creates its own
		/// CallService.
		/// </summary>
		private CallService Op=new CallService();
		/// <summary>
		/// strReportFile, signet and ReportDataset are written by BackWorkPrint_DoWork and read by
		/// BackWorkPrint_RunWorkerCompleted, so they hold the most recent print request only.
		/// </summary>
		private string strReportFile;
		private int signet;
		private DataSet ReportDataset;
		/// <summary>
		/// Progress window shown while backgroundWorker1 loads; the completion handler closes it on
		/// both the success and the error path.
		/// </summary>
		private FrmMessage frmmessage;
		///<summary>
		///表数据
		///</summary>
		public DataTable Mytable;
		/// <summary>
		/// Id of the current row, set on the UI thread by Newitem_Click and Excel_Click and read by
		/// BackWorkPrint_DoWork, so it must be set before the print worker starts.
		/// </summary>
		private Int64 ll_customid;
	    public string Customstype
	    {
	        get { return customstype; }
	        set { customstype = value; }
	    }
	    public string customstype;
        /// <summary>
        /// A separate progress window for the print worker, so a load and a print each show and
        /// close their own.
        /// </summary>
        private FrmMessage frmPrntmessage;
		public PictureBox pic_show;
		public PictureBox pictureBox1;
		private System.ComponentModel.IContainer components;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private Label Lbl_amt;
		private Label label1;
		private ToolStripButton btn_modify;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btn_close;
		private ToolStripSeparator toolStripSeparator2;
		protected WatermarkSearchBox TxtSearch;
		protected ToolStrip MainTool;
		protected GroupBox groupBox1;
        private BackgroundWorker BackWorkPrint;
        private ToolStripDropDownButton btn_print;
        private ToolStripDropDownButton Btn_Out;
        private ToolStripMenuItem Btn_OutList;
        private ToolStripButton Btn_Xml;
        private MyCheckBox Btn_Select;
        private ToolStripButton Btn_NoApprove;
        private ToolStripButton Btn_Approve;
        private ImageList imageList1;
        private ToolStripButton Btn_refesh;
        private MyDataGridView dgvlist;
        /// <summary>
        /// Tick column whose cell values are the strings "1" and "0"; ShenPi and Btn_Xml_Click pick
        /// rows with selec=1 from Mytable.
        /// </summary>
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn isAuditing;
        private DataGridViewTextBoxColumn isRead;
        private DataGridViewTextBoxColumn numerical_no;
        private DataGridViewTextBoxColumn EtpspreentNo;
        private DataGridViewTextBoxColumn client_name;
        private DataGridViewTextBoxColumn linkman;
        private DataGridViewTextBoxColumn linkman_tel;
        private DataGridViewTextBoxColumn tybm;
        private DataGridViewTextBoxColumn BondinvtNo;
        private DataGridViewTextBoxColumn BondinvttypeCd;
        private DataGridViewTextBoxColumn HGBM;
        private DataGridViewTextBoxColumn port;
        private DataGridViewTextBoxColumn carrybillno;
        private DataGridViewTextBoxColumn consigner;
        private DataGridViewTextBoxColumn tradeunit;
        private DataGridViewTextBoxColumn DclcusFlag;
        private DataGridViewTextBoxColumn sumcount;
        private DataGridViewTextBoxColumn conveyance;
        private DataGridViewTextBoxColumn trademethod;
        private DataGridViewTextBoxColumn CompleteSata;
        private DataGridViewTextBoxColumn username;
        private DataGridViewTextBoxColumn customsmemo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn customsid;
        private DataGridViewTextBoxColumn is_in_out;
        private DataGridViewTextBoxColumn client_no;
        private DataGridViewTextBoxColumn isdel;

		///<summary>
		///构造函数
		///</summary>
		///<param name="arg_sp">直接打开一张核放单</param>
		public FrmCheckApprove(Boolean arg_sp)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Without this the DataSource would add a column for every table field; only the
			// designer's columns, matched by DataPropertyName, are shown.
			this.dgvlist.AutoGenerateColumns=false;
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btn_modify_Click(object sender, EventArgs e)
		{
		    // Guards against an empty grid; other failures, such as no current row or a
		    // non-numeric id, end in the empty catch with no message.
		    if (dgvlist.Rows.Count == 0)
		    {
		        return;
            }
			try
			{
				Int64 ll_customid=Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells[GlobaVariable.Var.FieldID].Value.ToString());
				string _Customstype= dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["is_in_out"].Value.ToString();
                // The editor receives the whole Mytable and whether the approve button is visible;
                // it is shown modeless and owned by this form.
                FrmChecCustoms frmchk=new FrmChecCustoms(ll_customid,_Customstype,Mytable,Btn_Approve.Visible);
			    frmchk.Owner = this;
			    frmchk.Show();
			}
			catch(Exception)
			{
				
			}
		}

		private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void FrmCheckApprove_Load(object sender, EventArgs e)
		{
            // Skipped in the designer so that no data call runs at design time.
            if (!DesignMode)
            {
                dgvlist.GridColor = Color.Silver;
			    dgvlist.SetCol();
			    // The menus are built before the first load, and an empty filter asks for the
			    // unfiltered list.
			    CreateToolStripMenuItem();
			    BeginWork("");
            }
		}

        private void btn_qry_Click(object sender, EventArgs e)
		{
			string ls_where;
            // Tag is "CheckApprove" from the designer; the query dialog builds the where text, and
            // the list reloads only on OK.
            using (FrmCustomQry frmqry =new FrmCustomQry(Tag.ToString()))
            {
                if(frmqry.ShowDialog()==DialogResult.OK)
                {
                    ls_where=frmqry.ls_where;
                    BeginWork(ls_where);
                }
            }
		}

		/// <summary>
		/// Starts one load at a time. A call made while backgroundWorker1 is busy is dropped, so
		/// its filter is lost rather than queued. The filter text reaches DoWork as the worker
		/// argument.
		/// </summary>
		private void BeginWork(string arg_where)
		{
			//启动线程
			if(!backgroundWorker1.IsBusy)
			{
				// A new progress window is created for each load, and the field points at it so
				// the completion handler can close it.
				frmmessage=new FrmMessage();
				frmmessage.Owner = this;
				frmmessage.Show();
				backgroundWorker1.RunWorkerAsync(arg_where);
			}
		}

		private void btn_del_Click(object sender, EventArgs e)
		{
			Int64 ll_customid=0;
			int ll_row=0;
			try
			{
                // Confirmation comes first. Three checks then each abort with a message: status
                // "90" from isAuditing, a count above zero from isTab, and a count above zero from
                // isFinancial.
                if (dgvlist.RowCount > 0 && BaseOp.Msg("确认要删除吗?", 2) == DialogResult.Yes)
                {
                    ll_row = dgvlist.CurrentRow.Index;
                    ll_customid = Int64.Parse(dgvlist.Rows[ll_row].Cells[GlobaVariable.Var.FieldID].Value.ToString());
                    //已经审核就不能删除
                    string ls_audit = Logic.isAuditing(ll_customid.ToString());
                    if (ls_audit == "90")
                    {
                        BaseOp.Msg("此单已经审核不能删除!");
                        return;
                    }
                    //关联了核扣表
                    if (Logic.isTab(ll_customid.ToString()) > 0)
                    {
                        BaseOp.Msg("此单关联了核扣表单不能删除,必须先删除上级的核扣单!");
                        return;
                    }
                    //导出会计账不能删除
                    if (Logic.isFinancial(ll_customid.ToString()) > 0)
                    {
                        BaseOp.Msg("此单已经导出会计账不能删除!");
                        return;
                    }
                    // Read before the row is removed, because the log entry needs it afterwards.
                    string ls_billno = dgvlist.Rows[ll_row].Cells["numerical_no"].Value.ToString();
                    // The database delete runs first and the grid row is removed after it; if
                    // DeleAll throws, the catch leaves the grid unchanged.
                    Logic.DeleAll(ll_customid);
                    dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                    dgvlist.Focus();
                    // After the removal the grid may have no current row, for example when the
                    // last row was deleted.
                    if (dgvlist.CurrentRow != null)
                        dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                    BaseOp.InsertLog("删除核放单作业单号:" + ls_billno);
                }
			}
			catch(Exception)
			{
				
			}
		}
		
		#region btn_approve_Click
		private void btn_approve_Click(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// 后台工作
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread and only fills Mytable; binding to the grid waits for the
			// completion handler, which runs on the UI thread.
			Mytable= Logic.CheckAuditList(e.Argument.ToString());
		}
		/// <summary>
		/// 后台工作完成
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On error the previous DataSource stays bound and the exception text is shown.
			if (e.Error != null)
			{
				if (frmmessage != null)
				{
					frmmessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			// Rebinding replaces the grid contents with the freshly loaded table.
			dgvlist.DataSource=Mytable;
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            dgvlist.Focus();
		}

        private void OneDay_Click(object sender, EventArgs e)
        {
            string ls_Wehre;
            // Uses the grid's own ReturnWhere; an empty result means no reload.
            ls_Wehre = dgvlist.ReturnWhere();
            if (ls_Wehre != "")
            {
                BeginWork(ls_Wehre);
            }
        }

        private void CreateToolStripMenuItem()
        {
            //模板菜单
            btn_print.DropDownItems.Clear();
            DataRow[] Rows;
            // Print templates are the BillReport rows with Deptcode -1, in PrintID order. Each
            // item's Tag packs four fields joined by ';', and BackWorkPrint_DoWork splits them
            // back by position.
            Rows = GlobaVariable.Var.BillReport.Select("Deptcode=-1", "PrintID Asc");
            foreach (DataRow n in Rows)
            {
                ToolStripMenuItem nItem = new ToolStripMenuItem();
                nItem.Name = n["Id"].ToString();
                nItem.Text = n["Text"].ToString();
                // Example: file a.rpt, fixedpage 1, caption Slip and Signet 0 give the Tag
                // "a.rpt;1;Slip;0".
                nItem.Tag = n["file_name"].ToString() + ";" + n["fixedpage"].ToString()+";"+n["caption"].ToString()+";"+n["Signet"].ToString();
                nItem.Click += new System.EventHandler(this.Newitem_Click);
                btn_print.DropDownItems.Add(nItem);
            }
            //导出菜单
            {
                // Export targets come from the ExPort table filtered to one fixed Name. Btn_Out is
                // not cleared, so these items follow the designer's list-export item.
                DataRow[] dclRow = GlobaVariable.Var.ExPort.Select("Name='舟山电子口岸' ", "Name");
                foreach (DataRow n in dclRow)
                {
                    ToolStripMenuItem nItem = new ToolStripMenuItem();
                    nItem.Name = n["ID"].ToString();
                    nItem.Text = n["Name"].ToString();
                    // The item's Name carries the export row ID, which Excel_Click passes to
                    // Export.
                    nItem.Click += this.Excel_Click;
                    Btn_Out.DropDownItems.Add(nItem);
                }
            }
        }
        //导出到excel
        private void Excel_Click(object sender, EventArgs e)
        {
			try
			{
				if(dgvlist.Rows.Count > 0)
				{
                    // Sets the ll_customid field, not a local; the export id comes from the Name
                    // of the clicked menu item.
                    ll_customid = Int64.Parse(dgvlist[GlobaVariable.Var.FieldID, dgvlist.CurrentRow.Index].Value.ToString());
                    // The TitleName column value becomes the default file name in the save dialog.
                    string ls_name = dgvlist[GlobaVariable.Var.TitleName, dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem nItem = (ToolStripMenuItem)sender;
                    string ls_exportid=nItem.Name;
                    Export(ll_customid, ls_exportid, ls_name);
				}
			}
			catch(Exception)
			{
				
			}
        }

        //打印模板
        private void Newitem_Click(object sender, EventArgs e)
        {
			try
			{
				if (dgvlist.Rows.Count > 0)
				{
					ll_customid = Int64.Parse(dgvlist[GlobaVariable.Var.FieldID, dgvlist.CurrentRow.Index].Value.ToString());
                    // A print click while the print worker is busy does nothing, although
                    // ll_customid has already been updated above.
                    if (!BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem nItem = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        // The worker argument is the Tag string built in CreateToolStripMenuItem.
                        BackWorkPrint.RunWorkerAsync(nItem.Tag);
                    }
				}
			}
			catch (Exception)
			{
			}
        }

        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string ls_caption;
            string ls_Arg = e.Argument.ToString();
            // Fields by position: 0 report file, 1 fixedpage, 2 caption, 3 signet. For
            // "a.rpt;1;Slip;0", strReportFile is a.rpt, the caption Slip goes to CustomReport and
            // signet is 0. A non-numeric field 1 or 3 makes int.Parse throw, and that reaches the
            // completion handler as e.Error.
            string[] list = ls_Arg.Split(';');
            strReportFile = list[0];
            int _fixedPage = int.Parse(list[1]);
            ls_caption = list[2];
            signet= int.Parse(list[3]);
            // Reads the ll_customid that the UI thread set before the worker started.
            ReportDataset = Op.CustomReport(ll_customid, ls_caption);
        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The print progress window is closed first so that it disappears on both the error
            // and the success path.
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The viewer is owned by this form's owner, not by this form.
            FrmRptPrint frm = new FrmRptPrint(ReportDataset, "", strReportFile, signet);
            frm.Owner = this.Owner;
            frm.Show();
        }

        private void FrmCheckApprove_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes this form's Name to BaseOp.Removetab when the form closes.
            BaseOp.Removetab(this.Name);
        }
		private void Btn_Out_Click(object sender, EventArgs e)
		{
            // Exports whatever the grid currently shows, titled with the form's Text.
            BaseOp.ExportToExcel(dgvlist, this.Text);
		}
		private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
		{
		    // Pressing Enter with a blank box does nothing.
		    if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
		    {
		        // Each single quote is doubled so the typed text stays inside the SQL string
		        // literals built below.
		        string ls_key = TxtSearch.Text.Replace("'", "''");
		        // The first field is a prefix match and the other two are contains matches. For
		        // the key AB the filter is (cus_pre_entry_no like 'AB%' or consigner like '%AB%'
		        // or numerical_no like '%AB%').
		        StringBuilder sb = new StringBuilder(" (cus_pre_entry_no like '");
		        sb.Append(ls_key);
		        sb.Append("%' or consigner like '%");
		        sb.Append(ls_key);
		        sb.Append("%' or numerical_no like '%");
		        sb.Append(ls_key);
		        sb.Append("%')");
		        BeginWork(sb.ToString());
		        // Selecting the text lets the next search overwrite it.
		        TxtSearch.SelectAll();
		    }
		}
		private void Btn_ImportQp_Click_1(object sender, EventArgs e)
		{
		    if (dgvlist.Rows.Count > 0)
		    {
				// The grid row's DataBoundItem is a DataRowView over a Mytable row; the relation
				// form receives the underlying DataRow.
				DataRow dr=((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
		        if (dr != null)
		        {
					FrmEdocRealation frm=new FrmEdocRealation(dr, false);
					frm.Owner = this;
				    frm.Show();
				}	
			}
		}
		private void dgvlist_DoubleClick(object sender, EventArgs e)
		{
		    // A double-click acts as the modify button, but only while that button is enabled.
		    if (btn_modify.Enabled)
		    {
			    btn_modify_Click(null,null);
			}
	    }
        private void Export(Int64 arg_Customsid, string arg_exportid,string arg_name)
		{
		    // Asks where to save; Cancel ends the export before any service call is made.
		    SaveFileDialog openfile = new SaveFileDialog();
		    openfile.Filter = "Excel文件(*.xls)|*.xls";
		    openfile.FilterIndex = 0;
		    openfile.RestoreDirectory = true;
		    openfile.CreatePrompt = true;
		    openfile.Title = "导出报表存放位置";
		    openfile.FileName = arg_name;
		    if (openfile.ShowDialog() ==DialogResult.Cancel)
		    {
		        return;
            }
            CallService cs=new CallService();
            string dir = arg_exportid;
		    // The template path is the export id followed by excel\DataToExcel.rpt with no
		    // separator; for id 7 it is 7excel\DataToExcel.rpt.
		    string fn = dir + "excel\\DataToExcel.rpt" ;
            string ls_FileName = openfile.FileName;
		    // The steps are: check that the template exists on the service, fetch it compressed,
		    // unpack it into the chosen file, then fill that file with the slip's data. A missing
		    // template or a null fetch shows a message, while zero unpacked rows ends silently.
		    if (cs.FileExists(Customs2DclEmum.模板文件夹, fn))
		    {
                byte[] arg_xml = cs.Compress(Customs2DclEmum.模板文件夹, fn);
		        if (arg_xml != null)
                {
                    int ll_row = BaseOp.Decompress(arg_xml, ls_FileName);
		            if (ll_row > 0)
		            {
		                DataSet ds = Logic.RetrieveRow(arg_Customsid);
		                // The returned row count decides whether the user is offered to open the
		                // finished file.
		                int li_row = ExportExcel.DataToExcel(arg_exportid, ds,ls_FileName);
		                if (li_row > 0 && BaseOp.Msg("是否打开文件！", 2) == DialogResult.Yes)
		                {
		                    Process.Start(ls_FileName);
		                }
		            }
		        }
                else
                {
                    BaseOp.Msg("新的模板未从服务中下载，请重新下载！");
                    return;
                }
		    }
		    else
		    {
                BaseOp.Msg("模板未下载，请重新下载:");
		    }
		}

      
        /// <summary>
        /// The header check box ticks or clears all rows through SelecRow.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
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
        /// <summary>
        /// Sets the tick cell to 1 or 0 in every row whose id cell is not empty.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int li_row = 0; li_row < dgvlist.Rows.Count; li_row++)
            {
                string ls_arg = dgvlist[GlobaVariable.Var.FieldID, li_row].Value.ToString();
                if (ls_arg != "")
                {
                    dgvlist[selec.Name, li_row].Value = arg_select;
                }
            }
        }
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The isRead text picks the colour: "0" black, "1" green, "2" blue, and anything else
            // red, including a DBNull value, whose text is empty. The selection colour matches so
            // the text stays readable when the row is selected.
            if (dgvlist.Columns[e.ColumnIndex].Name == isRead.Name)
            {
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else if (e.Value.ToString() == "1")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "2")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                return;
            }
            // isAuditing shows "10" in red, "90" in green and "48" in orange-red; any other value
            // keeps the default style.
            if (dgvlist.Columns[e.ColumnIndex].Name == isAuditing.Name)
            {
                if (e.Value.ToString() == "10")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "90")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "48")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
                return;
            }
        }

        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // The condition 1=2 is never true, so the reload asks for a list that no row matches.
            string ls_arg = "1=2";
            BeginWork(ls_arg);
        }
        //生成XML文档或重作XML
        private void Btn_Xml_Click(object sender, EventArgs e)
        {
            int li_row=0;
            if (dgvlist.Rows.Count > 0)
            {
                // Moving focus off the grid and ending the current edit push a pending tick into
                // Mytable before it is queried.
                this.TxtSearch.Focus();
                if (BaseOp.Msg("是否重作生成XML文件（针对海关未回执的单据)？", 2) == DialogResult.Yes)
                {
                    BindingContext[Mytable].EndCurrentEdit();
                    // Only ticked rows are processed, and the button stays disabled while the loop
                    // runs.
                    DataRow[] Rows = Mytable.Select("selec=1");
                    if (Rows.Length > 0)
                    {
                        Btn_Xml.Enabled = false;
                        foreach (DataRow n in Rows)
                        {
                            //核放单自增ID
                            long ll_CustomID = long.Parse(n[GlobaVariable.Var.FieldID].ToString());
                            string ls_ssqd = Logic.isAuditing(ll_CustomID.ToString());
                            // Each check skips the row with a message and moves on: first a stored
                            // status of "90", then a declare value other than "49".
                            if (ls_ssqd == "90")
                            {
                                BaseOp.Msg("审核已回退，不能重作!");
                                continue;
                            }
                            string ls_declare = Logic.isDeclare(ll_CustomID);
                            string ls_read = Logic.isRead(ll_CustomID);
                            if (ls_declare != "49")
                            {
                                BaseOp.Msg("未申报,不能重作!");
                                continue;
                            }
                            else
                            {
                                 // When isRead is "0", XML is built directly; any other value asks
                                 // first and then uses ReReadyXml.
                                 if(ls_read== "0")
                                 {
                                    li_row= Logic.ReadyXml(ll_CustomID.ToString());
                                 }
                                 else if (BaseOp.Msg("此单已向海关申报过是否需要重新生成?", 2) == DialogResult.Yes)
                                 {
                                    li_row= Logic.ReReadyXml(ll_CustomID.ToString());
                                 }
                                 // A positive result marks the row's isRead as "1", which
                                 // CellFormatting shows in green.
                                 if (li_row > 0)
                                 {
                                    n[isRead.Name]="1";
                                 }
                                else
                                {
                                    BaseOp.Msg("生成XML失败!");
                                }
                            }
                        }
                        // Re-enabled only after the loop finishes.
                        Btn_Xml.Enabled = true;
                    }
                    else
                    {
                        BaseOp.Msg("请选择重作XML的核放单!");
                    }
                }
            }
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                Int64 ll_customid = 0;
                // Opens the new-slip form seeded with the current row's id, the table, a true flag
                // and the approve button's visibility; any failure is swallowed.
                ll_customid = Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells[GlobaVariable.Var.FieldID].Value.ToString());
                FrmCustomNew frmchk = new FrmCustomNew(ll_customid,Mytable, true, Btn_Approve.Visible);
                frmchk.Owner = this;
                frmchk.Show();
            }
            catch (Exception)
            {

            }
        }

        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            ShenPi();
        }

        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            TuiHui();
        }
        #region ShenPi
        /// <summary>
        /// Approves every ticked row in turn. Only slips whose stored status is "40" or "48" are
        /// sent to Approval.AuditBill. Rows already marked "1" in the grid during this pass are
        /// left alone. An approval result of "-1" skips the slip, "3" moves it to "48", and any
        /// other result records "40".
        /// </summary>
        private void ShenPi()
        {
            // Nothing is approved unless an approval setup exists for type "2".
            if (!Approval.isSetApp("2"))
            {
                BaseOp.Msg("没有设置核放单审批内容!");
                return;
            }
            this.TxtSearch.Focus();
            // Commits any tick still being edited in the grid so that Select sees it.
            BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec=1");
            if (Rows.Length > 0)
            {
                int li_row = 0;
                // The progress bar advances once for each ticked row, whether or not that row was
                // approved.
                MyProgress.Progressbar(Rows.Length, true);
                foreach (DataRow n in Rows)
                {
                    //核放单自增ID
                    string ls_customid = n[GlobaVariable.Var.FieldID].ToString();
                    //是否审批
                    string ls_ssqd = Logic.isAuditing(ls_customid);
                    Boolean pd = false;
                    // The status is read from the database for each row, not from the grid.
                    if (ls_ssqd == "40" || ls_ssqd == "48")
                    {
                        pd = true;
                    }
                    if (n["isAuditing"].ToString() == "1")
                    {
                        pd = false;
                    }
                    if (pd)
                    {
                        string ls_bh = "40";//审核不通过
                        // Example: a slip in status "40" whose AuditBill result is "3" is set to
                        // "48", its fees are computed from its client_no, and BecomeCustoms runs.
                        // A result of "0" keeps "40" and skips both steps.
                        string ls_approval = Approval.AuditBill("2", ls_customid,"40");
                        if (ls_approval == "-1")
                        {
                            continue;
                        }
                        else if (ls_approval == "3")
                        {
                            ls_bh = "48";
                        }
                        // The grid flag and BaseOp.Status change only when SetAuditing reports a
                        // changed row.
                        if (Logic.SetAuditing(ls_customid, ls_bh) > 0)
                        {
                            n["isAuditing"] = "1";
                            
                            if (ls_bh == "48")//审核完成成为正式发单
                            {

                                ComputeCustomsFee er=new ComputeCustomsFee();
                                string ls_type= n[client_no.Name].ToString();
                                er.ComputeFee(long.Parse(ls_customid), ls_type);
                                n["isAuditing"] = "1";
                                Logic.BecomeCustoms(long.Parse(ls_customid));
                            }
                             
                            BaseOp.Status(ls_customid, ls_bh, false);
                        }
                        
                    }
                    // Ends the row edit so the grid shows the new flag.
                    n.EndEdit();
                    li_row = li_row + 1;
                    MyProgress.Position(li_row);
                    // Lets the form repaint and handle input between rows, because the loop runs
                    // on the UI thread.
                    Application.DoEvents();
                }
                MyProgress.Progressbar(0,false);
            }
            else
            {
                BaseOp.Msg("请选择审核数据!");
            }
        }
        #endregion
        #region TuiHui
        private void TuiHui()
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // Acts on the current row only, unlike ShenPi, which uses the ticked rows.
                    string ls_customid = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells[GlobaVariable.Var.FieldID].Value.ToString();
                    //是否审批
                    string ls_ssqd = Logic.isAuditing(ls_customid);
                    if (ls_ssqd != "90")
                    {
                        // A grid value of "48" ends the method without a message or a service
                        // call.
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "48")
                        {
                            return;
                        }
                        string ls_bh = "48";
                        // A result of "-1" from BackBill cancels the rollback. Every other result
                        // sets the status to "48".
                        string ls_approval = Approval.BackBill("2", ls_customid);
                        if (ls_approval == "-1")
                        {
                            return;
                        }
                        else if (ls_approval == "3")
                        {
                            ls_bh = "48";
                        }
                        if (Logic.SetAuditing(ls_customid, ls_bh) > 0)
                        {
                            // The grid cell changes only when the update succeeds, but
                            // BaseOp.Status below is called in either case.
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "48";
                        }
                        BaseOp.Status(ls_customid, ls_bh, false);
                    }
                    else
                    {
                        BaseOp.Msg("核放单已向海关报关不能回退状态!");
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            // Reloads the list with no filter.
            BeginWork("");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components such as the image list; the base call handles the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that builds the grid columns, toolbar and search box and wires their
        /// events, including load, closing, grid formatting, double-click, search Enter, approve,
        /// rollback, XML, modify, refresh and the print worker.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckApprove));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtpspreentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tybm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BondinvtNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BondinvttypeCd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HGBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrybillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DclcusFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompleteSata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsmemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_in_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.Lbl_amt = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new System.Windows.Forms.ToolStripDropDownButton();
            this.Btn_OutList = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Xml = new System.Windows.Forms.ToolStripButton();
            this.Btn_NoApprove = new System.Windows.Forms.ToolStripButton();
            this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
            this.btn_modify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_refesh = new System.Windows.Forms.ToolStripButton();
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
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Lbl_amt);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(1, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1344, 562);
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
            this.dgvlist.AllowUserToOrderColumns = true;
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
            this.isRead,
            this.numerical_no,
            this.EtpspreentNo,
            this.client_name,
            this.linkman,
            this.linkman_tel,
            this.tybm,
            this.BondinvtNo,
            this.BondinvttypeCd,
            this.HGBM,
            this.port,
            this.carrybillno,
            this.consigner,
            this.tradeunit,
            this.DclcusFlag,
            this.sumcount,
            this.conveyance,
            this.trademethod,
            this.CompleteSata,
            this.username,
            this.customsmemo,
            this.Column1,
            this.customsid,
            this.is_in_out,
            this.client_no,
            this.isdel});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = System.Drawing.Color.Silver;
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new System.Drawing.Point(1, 6);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeadersWidth = 40;
            this.dgvlist.RowHeight = 23;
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
            this.dgvlist.Size = new System.Drawing.Size(1339, 553);
            this.dgvlist.StripeEvenColor = System.Drawing.Color.Empty;
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 28;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            // Mono's check-box cell refuses FlatStyle.Popup (it throws); Flat looks alike.
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 35;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "isAuditing";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isAuditing.DefaultCellStyle = dataGridViewCellStyle6;
            this.isAuditing.HeaderText = "审核";
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 45;
            // 
            // isRead
            // 
            this.isRead.DataPropertyName = "isRead";
            this.isRead.HeaderText = "回执";
            this.isRead.Name = "isRead";
            this.isRead.ReadOnly = true;
            this.isRead.Width = 45;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.numerical_no.DefaultCellStyle = dataGridViewCellStyle7;
            this.numerical_no.FillWeight = 60F;
            this.numerical_no.HeaderText = "作业单号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 120;
            // 
            // EtpspreentNo
            // 
            this.EtpspreentNo.DataPropertyName = "EtpspreentNo";
            this.EtpspreentNo.HeaderText = "预录入编号";
            this.EtpspreentNo.Name = "EtpspreentNo";
            this.EtpspreentNo.ReadOnly = true;
            this.EtpspreentNo.Width = 120;
            // 
            // client_name
            // 
            this.client_name.DataPropertyName = "client_name";
            this.client_name.HeaderText = "客户名称";
            this.client_name.Name = "client_name";
            this.client_name.ReadOnly = true;
            this.client_name.Width = 158;
            // 
            // linkman
            // 
            this.linkman.DataPropertyName = "linkman";
            this.linkman.HeaderText = "联系人";
            this.linkman.Name = "linkman";
            this.linkman.ReadOnly = true;
            this.linkman.Width = 88;
            // 
            // linkman_tel
            // 
            this.linkman_tel.DataPropertyName = "linkman_tel";
            this.linkman_tel.HeaderText = "联系电话";
            this.linkman_tel.Name = "linkman_tel";
            this.linkman_tel.ReadOnly = true;
            this.linkman_tel.Width = 120;
            // 
            // tybm
            // 
            this.tybm.DataPropertyName = "tybm";
            this.tybm.HeaderText = "统一编号";
            this.tybm.Name = "tybm";
            this.tybm.ReadOnly = true;
            this.tybm.Width = 120;
            // 
            // BondinvtNo
            // 
            this.BondinvtNo.DataPropertyName = "BondinvtNo";
            this.BondinvtNo.HeaderText = "清单编号";
            this.BondinvtNo.Name = "BondinvtNo";
            this.BondinvtNo.ReadOnly = true;
            this.BondinvtNo.Width = 120;
            // 
            // BondinvttypeCd
            // 
            this.BondinvttypeCd.DataPropertyName = "BondinvttypeCd";
            this.BondinvttypeCd.HeaderText = "清单类型";
            this.BondinvttypeCd.Name = "BondinvttypeCd";
            this.BondinvttypeCd.ReadOnly = true;
            this.BondinvttypeCd.Width = 76;
            // 
            // HGBM
            // 
            this.HGBM.DataPropertyName = "HGBM";
            this.HGBM.HeaderText = "海关编码";
            this.HGBM.Name = "HGBM";
            this.HGBM.Width = 120;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.port.DefaultCellStyle = dataGridViewCellStyle8;
            this.port.FillWeight = 70F;
            this.port.HeaderText = "口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 90;
            // 
            // carrybillno
            // 
            this.carrybillno.DataPropertyName = "carrybillno";
            this.carrybillno.HeaderText = "提运单号";
            this.carrybillno.Name = "carrybillno";
            this.carrybillno.ReadOnly = true;
            this.carrybillno.Width = 80;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "收发货人";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 180;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tradeunit.DefaultCellStyle = dataGridViewCellStyle9;
            this.tradeunit.FillWeight = 40F;
            this.tradeunit.HeaderText = "经营单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 180;
            // 
            // DclcusFlag
            // 
            this.DclcusFlag.DataPropertyName = "DclcusFlag";
            this.DclcusFlag.HeaderText = "报关标志";
            this.DclcusFlag.Name = "DclcusFlag";
            this.DclcusFlag.ReadOnly = true;
            this.DclcusFlag.Width = 70;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle10;
            this.sumcount.HeaderText = "件数";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 36;
            // 
            // conveyance
            // 
            this.conveyance.DataPropertyName = "conveyance";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.conveyance.DefaultCellStyle = dataGridViewCellStyle11;
            this.conveyance.HeaderText = "运输工具";
            this.conveyance.Name = "conveyance";
            this.conveyance.ReadOnly = true;
            this.conveyance.Width = 70;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.HeaderText = "贸易方式";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 80;
            // 
            // CompleteSata
            // 
            this.CompleteSata.DataPropertyName = "CompleteSata";
            this.CompleteSata.HeaderText = "完成状态";
            this.CompleteSata.Name = "CompleteSata";
            this.CompleteSata.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.HeaderText = "操作员";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 70;
            // 
            // customsmemo
            // 
            this.customsmemo.DataPropertyName = "customsmemo";
            this.customsmemo.HeaderText = "备注";
            this.customsmemo.Name = "customsmemo";
            this.customsmemo.ReadOnly = true;
            this.customsmemo.Width = 168;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.Visible = false;
            // 
            // is_in_out
            // 
            this.is_in_out.DataPropertyName = "is_in_out";
            this.is_in_out.HeaderText = "is_in_out";
            this.is_in_out.Name = "is_in_out";
            this.is_in_out.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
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
            // Lbl_amt
            // 
            this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_amt.Location = new System.Drawing.Point(930, 541);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new System.Drawing.Size(94, 15);
            this.Lbl_amt.TabIndex = 7;
            this.Lbl_amt.Text = "0";
            this.Lbl_amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.Btn_Xml,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.btn_modify,
            this.toolStripSeparator2,
            this.Btn_refesh});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1345, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "MainTool";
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
            this.btn_print.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_print.Size = new System.Drawing.Size(77, 24);
            this.btn_print.Text = "打印";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Xml
            // 
            this.Btn_Xml.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Xml.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Xml.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Xml.Image")));
            this.Btn_Xml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Xml.Name = "Btn_Xml";
            this.Btn_Xml.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Xml.Size = new System.Drawing.Size(74, 24);
            this.Btn_Xml.Text = "重作XML";
            this.Btn_Xml.ToolTipText = "重新生成XML文件";
            this.Btn_Xml.Click += new System.EventHandler(this.Btn_Xml_Click);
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
            this.Btn_NoApprove.Text = "回退";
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
            this.Btn_Approve.ToolTipText = "审核选中的核放单";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_refesh
            // 
            this.Btn_refesh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_refesh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_refesh.Image")));
            this.Btn_refesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_refesh.Name = "Btn_refesh";
            this.Btn_refesh.Size = new System.Drawing.Size(67, 24);
            this.Btn_refesh.Text = "刷新";
            this.Btn_refesh.ToolTipText = "刷新数据";
            this.Btn_refesh.Click += new System.EventHandler(this.Btn_refesh_ButtonClick);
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
            this.imageList1.Images.SetKeyName(0, "0.png");
            this.imageList1.Images.SetKeyName(1, "1.png");
            this.imageList1.Images.SetKeyName(2, "2.png");
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入单号或收发货人查询";
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(292, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmCheckApprove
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
            this.Name = "FrmCheckApprove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "CheckApprove";
            this.Text = "2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckApprove_FormClosing);
            this.Load += new System.EventHandler(this.FrmCheckApprove_Load);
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
