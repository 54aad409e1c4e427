/*
 * Event handlers for a customs declaration form that edits one header row
 * (MySet.Tables[0].Rows[0]) and its goods lines (MySet.Tables[1]). The header fields are bound
 * through CustomsBinding and the lines through CustomsDetailBinding and the MainList grid. New and
 * save-as unlock the MainPanel text boxes and the line buttons. Selector callbacks copy a picked
 * lookup row into the header or into every line. The line buttons add, insert, copy, delete or
 * move lines and then renumber sortno from grid order. Closing offers a save while DataChanged is
 * set and saving is enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using customs_bll;
using GlobaVariable;
using MyControls;
namespace customs.customsmanage
{
    public partial class FrmCarry : FrmBase
    {
        #region Form
        #region 关闭窗口时判断数据是否改变
        private void FrmCarry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both bindings commit pending control edits into their rows first, so typing not yet
            // pushed to the DataSet is in the rows before DataChanged is read.
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();
            if (DataChanged && btn_save.Enabled)
            {
              // Yes saves, and Cancel keeps the form open. Any other answer falls through both
              // branches and lets the form close without saving.
              DialogResult result =  BaseOp.Msg( "数据发生改变,是否保存?",3);
              if (result == DialogResult.Yes)
              {
                  // The save runs with null sender and args. The form stays open when the save did
                  // not go through.
                  btn_save_Click(null,null);
                  e.Cancel = DataChanged;
              }
              if (result == DialogResult.Cancel)
              {
                  e.Cancel = true;
              }
            }
        }
        #endregion
        #region 新增
        /// <summary>
        /// 新增报关单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_newgon_Click(object sender, EventArgs e)
        {
            // All four tables are emptied so that no rows of the previous declaration stay behind.
            // Insertrow then builds the new blank declaration for isInOut.
            MySet.Tables[0].Rows.Clear();
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            MySet.Tables[3].Rows.Clear();
            Insertrow(isInOut);          
            this.ActiveControl = client_name;
            client_name.ReadOnly = false;
            BtnEnbled(false);
            // The column-change handlers are attached here, so the rows built above are created
            // without firing them.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            // Only TextBoxes placed directly in MainPanel are unlocked. A box with a Tag gets the
            // yellow tint (250,255,189) and a box without one gets the window colour, the same
            // rule Txt_Leave applies.
            foreach (Control ctrl in MainPanel.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox txt = ctrl as TextBox;
                    txt.ReadOnly = false;
                    if (txt.Tag != null)
                    {
                        txt.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txt.BackColor = SystemColors.Window;
                    }
                }
            }
            btn_newgon.Enabled = false;
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;
            // This runs after the loop, so spec ends up locked and grey even if the loop unlocked
            // it.
            spec.ReadOnly = true;
            spec.BackColor = Color.FromArgb(224, 224, 224);
            Refresh();
        }
        #endregion
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region 选商品
        /// <summary>
        /// 选商品
        /// </summary>
        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex,bool is_history)
        {
            // If the dialog is not confirmed, nothing is added and no cell is moved.
            int in_rowidex = 0;
            try
            {
                using (FrmSelectGoods F = new FrmSelectGoods(Subtype,"",is_history))
                {
                    if (F.ShowDialog(this) == DialogResult.OK)
                    {
                        Refresh();
                        // AddGoods receives the detail table, the target row and its index, the
                        // header id and the picked rows, and returns a count used to place the
                        // cursor.
                        in_rowidex = Logic.AddGoods(MySet.Tables[1], arg_row, Customsid, arg_rowindex, F.SelectRow, Subtype, is_history);
                        // The returned value becomes a grid index: with arg_rowindex 3 and a
                        // result of 2, the index is 3 + 2 - 1 = 4, so column 5 of grid row 4
                        // becomes current.
                        in_rowidex = (in_rowidex + arg_rowindex) - 1;
                        MainList.CurrentCell = MainList[5, in_rowidex];
                        BindingContext[MySet.Tables[1]].EndCurrentEdit();
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region 客商查询
        /// <summary>
        /// 客商查询
        /// </summary>
        /// <returns></returns>
        private DataRow[] OpenclientSearch(string arg_ctype, string arg_supper_type, string arg_clientno)
        {
            // The result stays null unless the finder dialog closes with OK. The two type
            // arguments never reach the dialog; only arg_clientno is passed.
            DataRow[] in_RetValue = null;
            using (FrmCsFind F = new FrmCsFind(arg_clientno))
            {
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    in_RetValue = F.selectrow;
                }

            }
            return in_RetValue;
        }
        #endregion
        /// <summary>
        /// 日期下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            BaseOp.SelectDate(combo);
        }
        #region 检查输入日期是否正确
        /// <summary>
        /// 检查输入日期是否正确
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatetimeOk(object sender, EventArgs e)
        {
            MyComTextBox txt = sender as MyComTextBox;
            // An empty box is left as it is, so a date can be cleared. Only non-empty text is
            // parsed.
            if (txt.Text.Length > 0)
            {
                try
                {
                    // Any text that DateTime.Parse accepts is rewritten in yyyy-MM-dd form. Text
                    // it rejects is cleared, focus goes back to the box, and a message is shown.
                    txt.Text = DateTime.Parse(txt.Text).ToString("yyyy-MM-dd");
                }
                catch(Exception )
                {
                    txt.Text = "";
                    ActiveControl = txt;
                    BaseOp.Msg("请输入正确的日期");
                }
            }
        }
        #endregion
        #region "另存"
        private void btn_saveas_Click(object sender, EventArgs e)
        {   
            // Approve and save-as are disabled before Logic.SaveAs runs on the whole DataSet.
            Btn_Approve.Enabled = false;
            btn_saveas.Enabled = false;
            Logic.SaveAs(MySet);
            // The unlocking below matches btn_newgon_Click, except that no table is cleared and no
            // ColumnChanged handler is attached.
            foreach (Control ctrl in MainPanel.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox txt = ctrl as TextBox;
                    txt.ReadOnly = false;
                    if (txt.Tag != null)
                    {
                        txt.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txt.BackColor = SystemColors.Window;
                    }
                }
            }
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;
            spec.ReadOnly = true;
            spec.BackColor = Color.FromArgb(224, 224, 224);
            Refresh();
           
        }
        #endregion

        #region 设置商品序号
        /// <summary>
        /// 设置商品序号
        /// </summary>
        private void SetSortNo()
        {
            // sortno follows the grid's display order, not the row order in the table. With three
            // visible rows, the values written are 1, 2 and 3 from top to bottom.
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["sortno", i].Value = i + 1;
            }
        }
        #endregion
        #region  明细数据增加回车将更改提交到数据源
        /// <summary>
        /// 商品货号到数量字段回车将更改提交到数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Down arrow key hands the box to BaseOp.MulInput; every other key is
            // ignored.
            if (e.KeyCode == Keys.Down)
            {
                TextBox text = sender as TextBox;
                BaseOp.MulInput(text);
                
            }
        }

        #endregion
        #region 新增商品行
        /// <summary>
        /// 新增商品行
        /// </summary>
        private void InsertCustomsdetail()
        {
            int totalrows = MainList.Rows.Count;
            // int.Parse throws when the header's customsid is empty or not a number, so a header
            // row must exist before lines are added.
            int customsid = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow r = BaseOp.InsertRow(MainList, MySet.Tables[1], "id", "sortno");
            // declare_id ties the new line to the header's customsid.
            r["declare_id"] = customsid;
            GetDefaultData gdf = new GetDefaultData();
            // Defaults for the new line depend on isInOut.
            gdf.GetDetailData(isInOut, r);
            //增加行 SortNo数字。赋给相应列
            this.SetSortNo();
            // The binding commit comes after renumbering so that the bound controls show the new
            // line with its final sortno.
            CustomsDetailBinding.EndCurrentEdit();
            this.ActiveControl = goodno;
        }
        #endregion
        #region 删除商品行
        /// <summary>
        /// 删除商品行
        /// </summary>
        private void DelCustomsdetail()
        {
            try
            {
                // If DeleteRow throws, the method returns early and the remaining lines are not
                // renumbered.
                BaseOp.DeleteRow(MainList);
            }
            catch (Exception)
            {
                return;
            }
            this.SetSortNo();
        }
        #endregion

        #region 新增按钮
        /// <summary>
        /// 新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddPd_Click(object sender, EventArgs e)
        {
            this.InsertCustomsdetail();
            // This overrides the focus that InsertCustomsdetail set on goodno, so an added line
            // starts at Txtsortno.
            this.ActiveControl = Txtsortno;
        }
        #endregion
        #region 拷贝按钮
        /// <summary>
        /// 拷贝按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CopyPd_Click(object sender, EventArgs e)
        {
            // The handler is detached so that the column-by-column copy below does not fire
            // DetailColumnChanged for each column. It is attached again at the end on both the
            // copy path and the empty-grid path.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            if (MainList.Rows.Count > 0)
            {
                // The source is the grid's current line. With at least one row present, CurrentRow
                // is expected to be set.
                DataRow OldRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row; // 当前行    
                int totalrows = MainList.Rows.Count;
                //增加行 SortNo数字。赋给相应列
                int customsid = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
                DataRow NewRow = BaseOp.AddRow(MainList, MySet.Tables[1], "id", "sortno");
                // The sortno that AddRow assigned is kept here, because the copy loop overwrites
                // it with the source line's value.
                int orderno = int.Parse(NewRow["sortno"].ToString());
                foreach (DataColumn col in MySet.Tables[1].Columns)
                {
                    // Every column is copied, including no, declare_id and sortno. The lines below
                    // put back the ones that must differ from the source.
                    NewRow[col.ColumnName] = OldRow[col.ColumnName];
                }
                // declare_id is taken again from the header row (customsid), so the copy belongs to the
                // declaration shown.
                NewRow["declare_id"] = customsid;
                NewRow["sortno"] = orderno;
                // the copy is a new line: it takes no line number (no) of the line copied
                NewRow["no"] = DBNull.Value;
                // Renumbering replaces the sortno restored above with the new line's position in
                // the grid.
                this.SetSortNo();
                CustomsDetailBinding.EndCurrentEdit();
                this.ActiveControl = goodno;
            }
            else
            {
                BaseOp.Msg("底部没有明细可拷贝");
            }
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }
        #endregion
        #region 删除按钮
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes the line; any other answer leaves the grid unchanged.
            if (BaseOp.Msg("您确定要删除此记录吗？",2) == System.Windows.Forms.DialogResult.Yes)
            {
                this.DelCustomsdetail();
                
            }
          
        }
        #endregion
        #region 上移
        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_MoveUp_Click(object sender, EventArgs e)
        {
            // The default view is sorted by sortno so that the grid order matches the numbers
            // BaseOp.MoveUp swaps.
            MySet.Tables[1].DefaultView.Sort = "sortno";
            BaseOp.MoveUp(MainList, "sortno");
        }
        #endregion
        #region 下移
        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_MoveDown_Click(object sender, EventArgs e)
        {
            // The sort is set for the same reason as in Btn_MoveUp_Click: the grid order must
            // follow sortno before BaseOp.MoveDown runs.
            MySet.Tables[1].DefaultView.Sort = "sortno";
            BaseOp.MoveDown(MainList, "sortno");
        }
        #endregion
        #region  主帐客户
        private void client_name_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The picked client row fills five header columns; its saleworld and eco_dept_no
            // values become client_name and client_no.
            MySet.Tables[0].Rows[0]["client_name"] = e.Row["saleworld"];
            MySet.Tables[0].Rows[0]["client_no"] = e.Row["eco_dept_no"];
            MySet.Tables[0].Rows[0]["addr"] = e.Row["addr"];
            MySet.Tables[0].Rows[0]["cus_client_no"] = e.Row["cus_client_no"];
            MySet.Tables[0].Rows[0]["bank_key_no"] = e.Row["bank_key_no"];
            // The commit pushes the values into the bound header controls. The trade, owner, agent
            // and district selectors below end the same way.
            CustomsBinding.EndCurrentEdit();
        }
        #endregion
        #region  贸易国别
        private void TradeCoScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Trade, owner and agent all copy the picked row's saleworld, statename, taxid and
            // ccode into four header columns, each selector with its own column prefix.
            MySet.Tables[0].Rows[0]["tradecode"] = e.Row["saleworld"];
            MySet.Tables[0].Rows[0]["tradename"] = e.Row["statename"];
            MySet.Tables[0].Rows[0]["tradecocode"] = e.Row["taxid"];
            MySet.Tables[0].Rows[0]["tradeconame"] = e.Row["ccode"];
            CustomsBinding.EndCurrentEdit();
        }
        #endregion
        #region 加工单位
        /// <summary>
        /// 加工单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OwnerCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["ownerid"] = e.Row["saleworld"];
            MySet.Tables[0].Rows[0]["ownername"] = e.Row["statename"];
            MySet.Tables[0].Rows[0]["ownercode"] = e.Row["taxid"];
            MySet.Tables[0].Rows[0]["ownercocode"] = e.Row["ccode"];
            CustomsBinding.EndCurrentEdit();
        }
        #endregion
        #region 代理单位
        /// <summary>
        /// 代理单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["assureidid"] = e.Row["saleworld"];
            MySet.Tables[0].Rows[0]["assureidname"] = e.Row["statename"];
            MySet.Tables[0].Rows[0]["assureidcode"] = e.Row["taxid"];
            MySet.Tables[0].Rows[0]["assureidcocode"] = e.Row["ccode"];
            CustomsBinding.EndCurrentEdit();
        }
        #endregion
        #region 关区
        /// <summary>
        /// 关区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void orgname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // For the customs district, only saleworld and statename are copied.
            MySet.Tables[0].Rows[0]["districtcode"] = e.Row["saleworld"];
            MySet.Tables[0].Rows[0]["districtname"] = e.Row["statename"];
            CustomsBinding.EndCurrentEdit();
        }
        #endregion
        #region 插入商品
        /// <summary>
        /// 插入商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_InsertPd_Click(object sender, EventArgs e)
        {
            // The current row's index is recorded before the add, or the row count when no row is
            // current, so the cursor can be moved onto the new line afterwards.
            int totalrows = MainList.CurrentRow == null ? MainList.Rows.Count : MainList.CurrentRow.Index;
            int customsid = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow r = BaseOp.AddRow(MainList, MySet.Tables[1], "id", "sortno", false, true);
            r["declare_id"] = customsid;
            // The row count is only a provisional sortno; SetSortNo below renumbers every line by
            // grid position.
            r["sortno"] = MainList.Rows.Count;
            // Each inserted line starts with sublineno 1.
            r["sublineno"] = 1;
            GetDefaultData gdf = new GetDefaultData();
            gdf.GetDetailData(isInOut, r);
            //增加行 SortNo数字。赋给相应列
            this.SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();
            // totalrows is the current row's index before the add (AddRow inserts before it), so this index points at the added row.
            MainList.CurrentCell = MainList[0, totalrows];
            this.ActiveControl = goodname;
        }
        #endregion
        #region 选品
        /// <summary>
        /// 选品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            // An empty grid gets one blank line first, so that CurrentRow exists for SelectGoods
            // to fill.
            if (MainList.Rows.Count == 0)
            {
                Btn_InsertPd_Click(null, null);
            }
            int rowindex = MainList.CurrentRow.Index;
            DataRow dr = ((DataRowView)MainList.Rows[rowindex].DataBoundItem).Row;
            // false opens the normal goods list rather than the history list.
            SelectGoods(dr, rowindex, false);
            this.SetSortNo();
            // The handler is detached only while lines are added and renumbered, and is attached
            // again afterwards.
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }
        #endregion
        #region 创建右键打印菜单
        /// <summary>
        /// 创建右键打印菜单
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            DataRow[] dra = null;
            // Only report rows with docfeeno '2' and isactived '1' produce a menu item.
            dra = GlobaVariable.Var.BillReport.Select("docfeeno='2' and isactived='1'", "");
            ToolStripMenuItem Newitem;
            foreach (DataRow reportrow in dra)
            {
                Newitem = new ToolStripMenuItem();
                Newitem.Name = reportrow["reportname"].ToString();
                Newitem.Text = reportrow["reportcname"].ToString();
                // The Tag packs four fields separated by semicolons: report type, IsPreview,
                // property and printer. Newitem_Click splits them back in that order.
                Newitem.Tag = reportrow["reporttype"].ToString() + ";" + reportrow["IsPreview"] + ";" + reportrow["property"] + ";" + reportrow["printer"];
                Newitem.Click += new EventHandler(Newitem_Click);
            }

        }
        #endregion
        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Newitem_Click(object sender, EventArgs e)
        {
            CallService service = new CallService();
            // The report is built for the header row's id.
            long id = long.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string reporttype = item.Tag.ToString();
            // The fields are read by position from the Tag written in CreateToolStripMenuItem. The
            // fourth field must parse as an int or int.Parse throws.
            string[] reports = reporttype.Split(';');
            string reportStr = reports[0];
            int IsPreview = int.Parse(reports[1]);
            string property = reports[2];
            int ModePrint = int.Parse(reports[3]);		
            DataSet set = null;
            set = service.CustomReport(id, property);
            // The report data comes from CustomReport(id, property). It is shown in a modeless
            // window owned by this form, so this handler does not wait for it to close.
            FrmRptPrint customform = new FrmRptPrint(set, "Customsmanage", reportStr,ModePrint);
            customform.Owner = this;
            customform.Show();
        }
        #endregion

        
        #region 检查输入是否为空
        /// <summary>
        /// 检查输入是否为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Leave(object sender, EventArgs e)
        {
            MyComTextBox txt = sender as MyComTextBox;
            // Leaving a box restores the same colour rule that is used when boxes are unlocked.
            if (txt.Tag != null)
            {
                txt.BackColor = Color.FromArgb(250, 255, 189);
            }
            else
            {
                txt.BackColor = SystemColors.Window;
            }
            try
            {
                // An empty box writes DBNull into the column of the current detail line that has
                // the control's Name, so the control name must match a detail column. Errors such
                // as no current row or no such column are swallowed.
                DataRow currow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                if (txt.Text == "")
                {
                    currow[txt.Name] = DBNull.Value;
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region 报关承诺项目
        /// <summary>
        /// 报关承诺项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_PromiseItmes_Click(object sender, EventArgs e)
        {
            // A DBNull promise value is passed to the dialog as an empty string.
            string temp = MySet.Tables[0].Rows[0]["promiseitmes"] == System.DBNull.Value ? "" : MySet.Tables[0].Rows[0]["promiseitmes"].ToString();
            // The dialog is read-only whenever the remarks box is read-only. Only an OK result
            // writes the edited text back into the header.
            using (FrmPromiseItmes F = new FrmPromiseItmes(temp,remarks.ReadOnly))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    MySet.Tables[0].Rows[0]["promiseitmes"] = F.PromiseItmes;
                }
            }
        }
        #endregion
         #region "日期"按钮的Click事件处理
        /// <summary>
        /// "进仓日期或出仓日期"按钮的Click事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_exportdate_Click(object sender, EventArgs e)
        {
            // The date picker opens only while the box is editable; on a read-only form the button
            // does nothing.
            if (!exportdate.ReadOnly)
            {
                BaseOp.SelectDate(exportdate);
            }
        }
        /// <summary>
        /// "申报日期"按钮的Click事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_declarationdate_Click(object sender, EventArgs e)
        {
            if (!declarationdate.ReadOnly)
            {
                BaseOp.SelectDate(declarationdate);
            }
        }
        #endregion
        #region 运抵国AfterSelector事件，批量更新各商品的相应字段
        private void destination_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The picked country's stateno is written into destination on every line in the detail
            // table, then committed to the bound controls.
            string stateno = e.Row["stateno"].ToString();
            foreach(DataRow item in MySet.Tables[1].Rows){
                item["destination"] = stateno;
            }          
            CustomsDetailBinding.EndCurrentEdit();
        }
        #endregion
        #region 原产国AfterSelector事件，批量更新各商品的相应字段
        private void impose_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // impose is set the same way: the picked stateno goes onto every detail line.
            string stateno = e.Row["stateno"].ToString();
            foreach(DataRow item in MySet.Tables[1].Rows){
                item["impose"] = stateno;
            }          
            CustomsDetailBinding.EndCurrentEdit();
        }
        #endregion
    }
}
