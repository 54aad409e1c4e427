/*
 * Backs the editing screen for one sea-exit declaration held in MySet, whose first table holds a
 * single header row and whose second table holds the detail lines shown in MainList. The grid and
 * header buttons add, copy, delete and reorder detail lines, and SetSortNo renumbers them after
 * each change. Selector callbacks copy the chosen lookup row into header columns. Saving first
 * commits pending binding edits, then validates and totals through MustInput, assigns a bill
 * number if none exists, and hands MySet to Logic.SaveData. DataChanged links saving to the
 * closing prompt.
 */
using System;
using System.Windows.Forms;
using customs_bll;
using System.Data;

namespace customs.customsmanage
{
	public partial class FrmSeaExit : FrmBase
	{
		/// <summary>
		/// Validates the two required header fields and, when detail lines exist, writes their
		/// summary into the header row. DBNull quantities count as zero, so quantities of 2.5,
		/// DBNull and 1.5 total 4.0. The goods code, name and unit are taken from the first grid
		/// row only.
		/// </summary>
		private bool MustInput()
		{
			double D_totalamount = 0;
			double D_amountm = 0;
			if(this.client_name.Text=="")
			{
				BaseOp.Msg("客户代码不能为空!");
				ActiveControl = this.client_name;
				return false;
			}
			if(this.exportdate.Text=="")
			{
				BaseOp.Msg("申报日期不能为空!");
				ActiveControl = this.exportdate;
				return false;
			}
			
			if(MainList.Rows.Count>0)
			{
				for(int row=0;row<MainList.Rows.Count;row++)
				{
					double D_amount = MainList["实质性分量",row].Value == System.DBNull.Value? 0:System.Convert.ToDouble(MainList["实质性分量",row].Value);
					D_totalamount +=  D_amount;
					double D_amountm1 = MainList["分类归并分量",row].Value == System.DBNull.Value? 0:System.Convert.ToDouble(MainList["分类归并分量",row].Value);
					D_amountm +=  D_amountm1;
				}
				
				MySet.Tables[0].Rows[0]["商品编码"] =  MainList["商品代码",0].Value;
				MySet.Tables[0].Rows[0]["商品名称"] =  MainList["中文描述",0].Value;		
				MySet.Tables[0].Rows[0]["计量单位"] =  MainList["计量单位",0].Value;
				MySet.Tables[0].Rows[0]["实质分量"] =  D_totalamount;
				MySet.Tables[0].Rows[0]["归并分量"] =  D_amountm;
			}
			return true;
		}
		private void btn_save_Click(object sender, System.EventArgs e)
		{
			// Both bindings are ended first so that values still being typed in controls reach
			// MySet before MustInput reads them.
			this.CustomsBinding.EndCurrentEdit();
			this.CustomsDetailBinding.EndCurrentEdit();
			if(!MustInput())
			{
				return;
			}
			//申报单保存时申报单号赋值
			string BillNo;
			BillNo = MySet.Tables[0].Rows[0]["申报单号"].ToString();
			// A bill number is requested only for a bill that has none, so resaving keeps its
			// number. An isInOut value other than "OutOP" or "InOP" leaves it empty.
			if(BillNo=="")
			{
				CallService GetData = new CallService();
				if(this.isInOut=="OutOP")
				{
					MySet.Tables[0].Rows[0]["申报单号"] = GetData.GetBillNo("®­´¦³ö¿Ú×¥»ñ");
				}
				if(this.isInOut=="InOP")
				{
					MySet.Tables[0].Rows[0]["申报单号"] = GetData.GetBillNo("®­´¦½ø¿Ú×¥»ñ");
				}
			}
			
			MySet.Tables[0].Rows[0]["商品数量"] = MainList.Rows.Count;
			// The button stays disabled while the save runs and is enabled again whatever the
			// result. Approval becomes available only after a successful save.
			btn_save.Enabled = false;
			//*添加排序
			SetSortNo();
			int state=Logic.SaveData(MySet);
			if(state>=0)//表示保存成功
			{
				BaseOp.OpenSaved();
                BtnEnbled(true);
                if(TableList!= null)
				{
          			// Passes the saved header row to TableList along with the column name 申报单序号.
          			BaseOp.ShareData(TableList,MySet.Tables[0].Rows[0],"申报单序号");
				}
	            DataChanged=false;
			}
			else//state<0
			{
                BaseOp.Msg("保存失败！");
			}
			this.btn_save.Enabled = true;
			Btn_Approve.Enabled = state >= 0;
			
		}
		#region 表格事件
		
		private void MainList_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			// Handling this event keeps the grid from showing its default error dialog when a cell
			// value cannot be converted.
			e.Cancel = false;
		}
				
		#endregion
		
		// 关闭窗口时，自动保存修改的数据
		private void FrmSeaExit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.CustomsBinding.EndCurrentEdit();
			this.CustomsDetailBinding.EndCurrentEdit();
			// The prompt appears only when there are unsaved changes and the save button is
			// enabled. Answering No closes the form without saving.
			if(this.DataChanged)
			{
				if(this.btn_save.Enabled)
				{
					System.Windows.Forms.DialogResult Result = BaseOp.Msg("是否保存对数据库的修改？", Msg.Yes_No_Cancel);
					if( Result == System.Windows.Forms.DialogResult.Yes)
					{
						// After Yes the form stays open if saving did not succeed, because
						// DataChanged is only cleared by a successful save.
						this.btn_save_Click(null, null);
						e.Cancel = this.DataChanged;
					}
					if( Result == System.Windows.Forms.DialogResult.Cancel)
					{
						//表示继续
						e.Cancel = true;
					}
				}
			}
		}

		#region 事件

		private void btn_newgon_Click(object sender, System.EventArgs e)
		{
			// All four tables are emptied before Insertrow builds the new bill.
			MySet.Tables[0].Rows.Clear();
			MySet.Tables[1].Rows.Clear();
			MySet.Tables[2].Rows.Clear();
			MySet.Tables[3].Rows.Clear();
			//新建行
			Insertrow(this.isInOut);
			ActiveControl = this.client_name;				
			client_name.ReadOnly = false;
			BtnEnbled(false);
			// These handlers are attached each time a new bill is started.
			MySet.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(MainColumnChanged); 
			MySet.Tables[1].ColumnChanged += new System.Data.DataColumnChangeEventHandler(DetailColumnChanged); 
			
			//打开所有控件,输入框控件赋值为白色或特殊颜色
			foreach (System.Windows.Forms.Control Ctl in this.MainPanel.Controls)
			{
    		    if (Ctl is System.Windows.Forms.TextBox)
				{					
        		    System.Windows.Forms.TextBox TxtCtl = Ctl as System.Windows.Forms.TextBox;
					TxtCtl.ReadOnly = false;
        			// Text boxes that carry a Tag get the tinted background, and the rest get the
        			// standard window colour.
        			if (TxtCtl.Tag != null)
        			{
        			    TxtCtl.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
        			}
					else
						TxtCtl.BackColor = System.Drawing.SystemColors.Window;
				}
			}
			
			btn_newgon.Enabled = false;
			btn_save.Enabled = true;
			
			this.Btn_InsertPd.Enabled = true;
			this.Btn_AddPd.Enabled = true;
			this.Btn_CopyPd.Enabled = true;
			this.Btn_SelectPd.Enabled = true;
			this.Btn_DelPd.Enabled = true;
			this.Btn_MoveDown.Enabled = true;
			this.Btn_MoveUp.Enabled = true;
			// spec is kept read-only and greyed out even though every other text box is opened for
			// input.
			spec.ReadOnly = true;
			spec.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			Refresh();
		}
		
		private void btn_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		protected virtual void SelectGoods(System.Data.DataRow arg_row, int arg_rowindex, bool is_history)
		{
			int rowindex = 0;
			try
			{
				using (FrmSelectGoods Frm = new FrmSelectGoods(Subtype,"",is_history))
				{
					if( Frm.ShowDialog(this) == DialogResult.OK )
					{
						Refresh();
						// The row index is worked out from AddGoods' return value. With a return
						// of 3 and arg_rowindex 2, focus moves to row 4, column 5. Any exception
						// from the dialog or the insert is dropped.
						rowindex = Logic.AddGoods(MySet.Tables[1],arg_row,Customsid,arg_rowindex,Frm.SelectRow,Subtype,is_history);
						rowindex =rowindex+arg_rowindex-1;
						MainList.CurrentCell = MainList[5, rowindex];	
						BindingContext[MySet.Tables[1]].EndCurrentEdit();
					}
				}
			}
			catch(System.Exception)
			{
			}
		}
		
		private System.Data.DataRow[] OpenclientSearch(string arg_ctype, string arg_supper_type, string arg_clientno)
		{
			System.Data.DataRow[] selectrow = null;
			// Returns null when the dialog is not confirmed with OK.
			using (FrmCsFind Frm = new FrmCsFind(arg_clientno))
			{
				if(Frm.ShowDialog(this)== DialogResult.OK )
				{
					selectrow = Frm.selectrow;
				}
			}
			return selectrow;
		}
		// 日期事件
		private void declarationdate_DropDown(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox arg_cbo = sender as System.Windows.Forms.ComboBox;
			BaseOp.SelectDate(arg_cbo);
		}
		// 当日期输入结束，检查输入合法性，并转换格式
		private void DatetimeOk(object sender, System.EventArgs e)
		{
			MyControls.MyComTextBox Txt = sender as MyControls.MyComTextBox;
			if( Txt.Text.Length > 0 )
			{
				try
				{
					// Valid input is rewritten as a four-digit year followed by a two-digit month
					// and day. Unparsable text is cleared and focus goes back to the box.
					Txt.Text = DateTime.Parse(Txt.Text).ToString("yyyy-MM-dd");
				}
				catch(Exception)
				{
					Txt.Text = "";
					ActiveControl = Txt;
					BaseOp.Msg("日期输入错误！");
				}
			}
		}
		
		private void btn_saveas_Click(object sender, System.EventArgs e)
		{
			Btn_Approve.Enabled = false;
			btn_saveas.Enabled = false;
			// After SaveAs, the form is opened for editing the same way as for a new bill, with
			// approval and further save-as disabled.
			Logic.SaveAs(MySet);
			//打开所有控件输入框控件赋值为白色或特殊颜色
			foreach (System.Windows.Forms.Control Ctl in this.MainPanel.Controls)
			{
    		    if (Ctl is System.Windows.Forms.TextBox)
				{					
        		    System.Windows.Forms.TextBox TxtCtl = Ctl as System.Windows.Forms.TextBox;
					TxtCtl.ReadOnly = false;
        			if (TxtCtl.Tag != null)
        			{
        			    TxtCtl.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
        			}
					else
						TxtCtl.BackColor = System.Drawing.SystemColors.Window;
				}
			}

			btn_save.Enabled = true;//新建或修改默认值赋值后保存键必然置为可用
			
			this.Btn_InsertPd.Enabled = true;
			this.Btn_CopyPd.Enabled = true;
			this.Btn_SelectPd.Enabled = true;
			this.Btn_AddPd.Enabled = true;
			this.Btn_DelPd.Enabled = true;
			this.Btn_MoveDown.Enabled = true;
			this.Btn_MoveUp.Enabled = true;
			
			spec.ReadOnly = true;
			spec.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			Refresh();
		}
		
		//设置序号
		private void SetSortNo()
		{
			// Renumbers 表体序号 from 1 in grid order, so three rows become 1, 2 and 3. This removes
			// gaps left by inserts, copies and deletes.
			for(int k=0;k<MainList.RowCount;k++)
			{
				MainList["表体序号",k].Value = k + 1;
			}
		}
		
		//表格下键
		private void Text_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				System.Windows.Forms.TextBox Txt = sender as System.Windows.Forms.TextBox;
				BaseOp.MulInput(Txt);
			}
			
		}
					
		//申报单明细表的增删改
		//增加表体
		private void InsertCustomsdetail()
		{
			int count = MainList.Rows.Count;
			int id = int.Parse(MySet.Tables[0].Rows[0]["申报单序号"].ToString());
			// BaseOp.InsertRow creates the row, and the header key is then copied in so the line
			// belongs to the current bill.
			System.Data.DataRow newrow = BaseOp.InsertRow(MainList, MySet.Tables[1],"申报单序号", "表体序号");
			//赋值
			newrow["申报单序号"] = id;
			GetDefaultData Get = new GetDefaultData();
			Get.GetDetailData(isInOut,newrow);
			//排序
			SetSortNo();
			CustomsDetailBinding.EndCurrentEdit();	
			//焦点设置
			ActiveControl = goodno;
		}


		//删除表体
		private void DelCustomsdetail()
		{
			try
			{
				// If the delete throws, renumbering is skipped.
				BaseOp.DeleteRow(MainList);
			}
			catch (System.Exception)
			{
				return;
			}
			SetSortNo();
			
		}

		private void Btn_AddPd_Click(object sender, System.EventArgs e)
		{
			InsertCustomsdetail();
			ActiveControl = this.Txtsortno;
		}

		private void Btn_CopyPd_Click(object sender, System.EventArgs e)
		{
			// DetailColumnChanged is detached while every column is copied, so the copy does not
			// trigger it once per column. It is attached again at the end on both branches.
			MySet.Tables[1].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DetailColumnChanged);
			if(MainList.Rows.Count>0)
			{
				System.Data.DataRow maindetailrow = ((System.Data.DataRowView)( MainList.Rows[MainList.CurrentRow.Index].DataBoundItem )).Row;
				int count = MainList.Rows.Count;
				int id = int.Parse(MySet.Tables[0].Rows[0]["申报单序号"].ToString());
				System.Data.DataRow newrow = BaseOp.AddRow(MainList, MySet.Tables[1],"申报单序号", "表体序号");
				
				int neworder = int.Parse(newrow["表体序号"].ToString());
				
				foreach(System.Data.DataColumn col in MySet.Tables[1].Columns)
				{
					newrow[col.ColumnName] = maindetailrow[col.ColumnName];
				}
				//赋原值
				newrow["申报单序号"] = id;
				// The key and order number taken from the new row are put back after the copy so
				// that they do not remain the source row's values.
				newrow["表体序号"] = neworder;
				//重新排序
				SetSortNo();
				CustomsDetailBinding.EndCurrentEdit();	
				
				//焦点处理
				ActiveControl = goodno;
			}
			else
			{
				BaseOp.Msg("请选择要复制的记录");
			}
			MySet.Tables[1].ColumnChanged +=new System.Data.DataColumnChangeEventHandler(DetailColumnChanged);
		}

		private void Btn_DelPd_Click(object sender, System.EventArgs e)
		{
			if(BaseOp.Msg("确认要删除吗？",Msg.Yes_No)== DialogResult.Yes)
			{
				DelCustomsdetail();
			}
		}

		private void Btn_MoveUp_Click(object sender, System.EventArgs e)
		{
			//表体上移
			//对数据集进行排序
			MySet.Tables[1].DefaultView.Sort = "表体序号";
			BaseOp.MoveUp(MainList,"表体序号");
		}

		private void Btn_MoveDown_Click(object sender, System.EventArgs e)
		{
			//表体下移
			//对数据集进行排序
			MySet.Tables[1].DefaultView.Sort = "表体序号";
			BaseOp.MoveDown(MainList,"表体序号");
		}

		//出口客户代码
		private void client_name_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			// Copies the chosen client row's fields into the header row. EndCurrentEdit then
			// commits them so the bound controls show them.
			MySet.Tables[0].Rows[0]["经营单位名称"] = e.Row["代码"];
			MySet.Tables[0].Rows[0]["经营单位海关代码"] = e.Row["海关代码"];
			MySet.Tables[0].Rows[0]["经营企业标识"] = e.Row["经营企业标识"];
			MySet.Tables[0].Rows[0]["经营企业信用等级"] = e.Row["经营企业信用等级"];
			MySet.Tables[0].Rows[0]["经营企业法人代码"] = e.Row["经营企业法人代码"];
			CustomsBinding.EndCurrentEdit();
		}

		//贸易国别代码
		private void TradeCoScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["启运国代码"] = e.Row["代码"];
			MySet.Tables[0].Rows[0]["启运国"] = e.Row["名称"];
			MySet.Tables[0].Rows[0]["运抵国代码"] = e.Row["地区代码"];
			MySet.Tables[0].Rows[0]["运抵国"] = e.Row["中文名"];
			CustomsBinding.EndCurrentEdit();
		}

		private void OwnerCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["出口口岸代码"] = e.Row["代码"];
			MySet.Tables[0].Rows[0]["出口口岸"] = e.Row["名称"];
			MySet.Tables[0].Rows[0]["境内货源地编码"] = e.Row["地区代码"];
			MySet.Tables[0].Rows[0]["产地代码"] = e.Row["中文名"];
			CustomsBinding.EndCurrentEdit();
		}

		//申报单位代码
		private void AgentCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["代理企业编码"] = e.Row["代码"];
			MySet.Tables[0].Rows[0]["代理企业"] = e.Row["名称"];
			// The selector row's 地区代码 and 中文名 are stored in 出口类型编码 and 贸易方式代码.
			MySet.Tables[0].Rows[0]["出口类型编码"] = e.Row["地区代码"];
			MySet.Tables[0].Rows[0]["贸易方式代码"] = e.Row["中文名"];
			CustomsBinding.EndCurrentEdit();
		}

		private void orgname_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["境内货源地"] = e.Row["代码"];
			MySet.Tables[0].Rows[0]["产地"] = e.Row["名称"];
			CustomsBinding.EndCurrentEdit();
		}

		//录入表体 
		private void Btn_InsertPd_Click(object sender, System.EventArgs e)
		{
			// count is read before the add, so MainList[0,count] points at the appended row. 法定比例
			// is set to 1 before the row goes to GetDetailData.
			int count = MainList.Rows.Count;
			int id = int.Parse(MySet.Tables[0].Rows[0]["申报单序号"].ToString());
			DataRow newrow = BaseOp.AddRow(MainList, MySet.Tables[1],"申报单序号", "表体序号",false);
			//赋值
			newrow["申报单序号"] = id;
			//*表体序号
			newrow["表体序号"] = MainList.Rows.Count;
			newrow["法定比例"] = 1;
			GetDefaultData Get = new GetDefaultData();
			Get.GetDetailData(isInOut,newrow);
			//排序
			SetSortNo();
			CustomsDetailBinding.EndCurrentEdit();	
			//焦点设置
			MainList.CurrentCell = MainList[0,count];
			ActiveControl = goodname;
		}

		private void Btn_SelectPd_Click(object sender, System.EventArgs e)
		{
			MySet.Tables[1].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DetailColumnChanged);

			// An empty grid first gets a row, so that CurrentRow exists for the goods selection.
			if(MainList.Rows.Count==0)
			{
				Btn_InsertPd_Click(null,null);
			}

			int rowindex = MainList.CurrentRow.Index;
			System.Data.DataRow arg_row = ((System.Data.DataRowView)( MainList.Rows[rowindex].DataBoundItem )).Row;
			SelectGoods(arg_row,rowindex,false);
			SetSortNo();
			MySet.Tables[1].ColumnChanged += new System.Data.DataColumnChangeEventHandler(DetailColumnChanged); 
		}
		private void CreateToolStripMenuItem()
		{
			DataRow[] Rows = null; 
			// Only report rows whose 开展业务ID is '0' are used, in 子菜单顺序 order. Each item's Tag joins
			// the open type, assembly name, file name and version with commas, in that order.
			Rows =  GlobaVariable.Var.BillReport.Select("开展业务ID = '0'","子菜单顺序");
			foreach( DataRow Row in Rows )
			{
				ToolStripMenuItem Newitem = new ToolStripMenuItem();
				Newitem.Name = Row["报表代码"].ToString();
				Newitem.Text = Row["报表名称"].ToString();
				Newitem.Tag = Row["报表打开类型"].ToString() + "," + Row["报表程序集名称"].ToString() + "," + Row["报表文件名称"].ToString() + "," + Row["报表版本"].ToString();
				Newitem.Click +=new System.EventHandler(Newitem_Click);
				Btn_Print.DropDownItems.Add(Newitem);
			}
		}
		#endregion
	}
}
