/*
 * Handles the button clicks, lookup selections and field-leave events of a customs declaration
 * form. The form keeps one header row in MySet.Tables[0] and the goods lines in MySet.Tables[1].
 * Each selector handler copies columns from the chosen lookup row into header row 0, or into every
 * detail row, and then calls EndCurrentEdit on the matching binding. Goods selection, reordering
 * and ShowSum work on the MainList grid that is bound to the detail table. Declaring moves a saved
 * declaration from status "2" to "9" and computes its fees. New and save-as reset the dataset or
 * the editing state and switch the buttons to match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 主界面，报关单上报
    /// </summary>
    public partial class FrmChecCustoms : FrmBase
    {

        /// <summary>
        ///     选单托运单位查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void tradeunit_no_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Every header selector writes into Rows[0], so it needs a header row to exist
            // already. It also needs the lookup row to carry each column it reads; a missing
            // column throws.
            MySet.Tables[0].Rows[0]["tradeunit_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["tradeunit_tel"] = e.Row["catel"];
            MySet.Tables[0].Rows[0]["tradeunit_address"] = e.Row["caaddress"];
            MySet.Tables[0].Rows[0]["tradeunit_scc"] = e.Row["socialcreditcode"];
            // Commits the current edit through CustomsBinding, so the values written straight into
            // the row are settled with the bound controls.
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        ///发货人查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void consigner_no_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Both the country code and the country name are copied, so the consigner's code and
            // its display name stay in step.
            MySet.Tables[0].Rows[0]["consigner_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["consigner_country"] = e.Row["country"];
            MySet.Tables[0].Rows[0]["consigner_scc"] = e.Row["socialcreditcode"];
            MySet.Tables[0].Rows[0]["consigner_country_name"] = e.Row["countryname"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        ///收货人查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void consignee_no_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Uses the same lookup columns as the consigner handler, but writes them to the
            // consignee_* fields.
            MySet.Tables[0].Rows[0]["consignee_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["consignee_country"] = e.Row["country"];
            MySet.Tables[0].Rows[0]["consignee_scc"] = e.Row["socialcreditcode"];
            MySet.Tables[0].Rows[0]["consignee_country_name"] = e.Row["countryname"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// 申报单位查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InputCode_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["AgentCode_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["AgentCode_tel"] = e.Row["catel"];
            // AgentCode_customs_no is filled from the lookup column "airportname", as the code
            // reads it.
            MySet.Tables[0].Rows[0]["AgentCode_customs_no"] = e.Row["airportname"];
            CustomsBinding.EndCurrentEdit();
        }

        #region 报关商品明细栏目

        /// <summary>
        /// 向上
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_MoveUp_Click(object sender, EventArgs e)
        {
            // Sets the view order to sort_no ascending before moving, so the grid order matches
            // the sort string that MoveUp receives.
            MySet.Tables[1].DefaultView.Sort = "sort_no Asc";
            BaseOp.MoveUp(MainList, "sort_no Asc");
        }

        /// <summary>
        /// 向下
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_MoveDown_Click(object sender, EventArgs e)
        {
            // Uses the same ordering as the move-up handler, so a move down works against sort_no
            // ascending.
            MySet.Tables[1].DefaultView.Sort = "sort_no Asc";
            BaseOp.MoveDown(MainList, "sort_no Asc");
        }

        #endregion

        #region 随附单证选单查询

        /// <summary>
        ///     进出报文发送目的代码
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RltentryDcletpsNo_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The three RltEntry and CorrEntry selectors each copy caname, name and one
            // identifying column into their own prefixed header fields.
            MySet.Tables[0].Rows[0]["RltEntry_dclEtpsNo"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["RltEntry_dclEtpsNo_smallname"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["RltEntry_dclEtpsNo_socialCreditCode"] = e.Row["socialCreditCode"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// 四位加工贸易
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RltentryBizopetsNo_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Unlike its neighbours, this selector stores enterpriseType instead of a social
            // credit code.
            MySet.Tables[0].Rows[0]["RltEntry_bizopEtpsNo"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["RltEntry_bizopEtpsNo_smallname"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["RltEntry_bizopEtpsNo_enterpriseType"] = e.Row["enterpriseType"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// 进出报文接收目的代码
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RltentryRcvgdetpsNo_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["RltEntry_rcvgdEtpsNo"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["RltEntry_rcvgdEtpsNo_smallname"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["RltEntry_rcvgdEtpsNo_socialCreditCode"] = e.Row["socialCreditCode"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// 申报地海关代码
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CorrentryDcletpsNo_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["CorrEntry_dclEtpsNo"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["CorrEntry_dclEtpsNo_smallname"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["CorrEntry_dclEtpsNo_socialCreditCode"] = e.Row["socialCreditCode"];
            CustomsBinding.EndCurrentEdit();
        }

        #endregion
        #region 单证选择

        /// <summary>
        ///     选择签约日期
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_subscribedate_Click(object sender, EventArgs e)
        {
            // Opens the date picker only when the field is editable, so locked declarations cannot
            // have their date changed.
            if (!subscribedate.ReadOnly)
            {
                BaseOp.SelectDate(subscribedate);
            }
        }

        /// <summary>
        ///     选单币制查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void currency_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The chosen currency code is written to every detail row, not only the current one.
            // With no detail rows, nothing changes.
            var v = e.Row["CB_CODE"].ToString();
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                dr["EXG_CURR"] = v;
            }
            // Commits through CustomsDetailBinding because the values went into the detail table,
            // not the header.
            CustomsDetailBinding.EndCurrentEdit();
        }
        
        /// <summary>
        ///     选单目的地查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void destination_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {

            // Applies the destination country code to all goods lines, the same way the currency
            // selector does.
            string v = e.Row["CB_CODE"].ToString();
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                dr["Ciq_destinationcountry"] = v;
            }
            CustomsDetailBinding.EndCurrentEdit();
        }

        /// <summary>
        ///     选单原产国查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void impose_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Applies the origin country code to all goods lines.
            var v = e.Row["CB_CODE"].ToString();
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                dr["Ciq_origincountry"] = v;
            }
            CustomsDetailBinding.EndCurrentEdit();
        }

        ///境外收发货人
        [MethodImpl(MethodImplOptions.NoInlining)]
        void client_name_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // One client choice fills the client, trade unit, consigner and agent code fields
            // together. caname goes into three name fields. client_tel comes from companytel,
            // while tradeunit_tel comes from catel.
            MySet.Tables[0].Rows[0]["client_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["client_tel"] = e.Row["companytel"];
            MySet.Tables[0].Rows[0]["tradeunit_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["tradeunit_tel"] = e.Row["catel"];
            MySet.Tables[0].Rows[0]["tradeunit_address"] = e.Row["caaddress"];
            MySet.Tables[0].Rows[0]["operator"] = e.Row["operator"];
            MySet.Tables[0].Rows[0]["tybm"] = e.Row["tybm"];
            MySet.Tables[0].Rows[0]["client_no"] = e.Row["client_no"];
            MySet.Tables[0].Rows[0]["AgentCode_no"] = e.Row["bgcode"];
            MySet.Tables[0].Rows[0]["consigner_name"] = e.Row["caname"];
            MySet.Tables[0].Rows[0]["consigner_country"] = e.Row["country"];
            MySet.Tables[0].Rows[0]["consigner_scc"] = e.Row["socialcreditcode"];
            CustomsBinding.EndCurrentEdit();
        }


        #endregion

        /// <summary>
        /// 报关商品选单查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            // Detaches DetailColumnChanged while goods are written, so that handler does not fire
            // for every cell set. It is attached again once the sort numbers and totals are
            // updated.
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            // An empty grid first gets a row through AddPd, so CurrentRow is not null on the next
            // line.
            if (MainList.Rows.Count == 0)
                AddPd();
            int index = MainList.CurrentRow.Index;
            // Takes the DataRow behind the current grid row. The new goods are placed relative to
            // this row and its index.
            var dr = ((DataRowView)MainList.Rows[index].DataBoundItem).Row;
            SelectGoods(dr, index, Cks_History.Checked);
            // Renumbers and re-totals after the selection, whether or not the dialog added
            // anything.
            SetSortNo();
            ShowSum();
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }

        /// <summary>
        /// 报关商品选单查询
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex, bool is_history)
        {
            // Holds the value returned by Logic.AddGoods, which is then turned into the grid row
            // to focus.
            int AddNum = 0;
            try
            {
                using (var frm = new FrmSelectGoods(Subtype, filingno.Text, is_history))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        Refresh();
                        // The header's sort_no is parsed as a long. An empty or non-numeric value
                        // throws here and goes to the catch below, so no goods are added.
                        var sort_no = long.Parse(MySet.Tables[0].Rows[0]["sort_no"].ToString());
                        AddNum = Logic.AddGoods(MySet.Tables[1], arg_row, sort_no, arg_rowindex, frm.SelectRow, Subtype, is_history);
                        // Turns the value returned by AddGoods into a grid row. For example, a
                        // return of 3 with the selection at row 2 gives 3 + 2 - 1 = 4, so the cell
                        // at column 5, row 4 becomes current.
                        AddNum = AddNum + arg_rowindex - 1;
                        MainList.CurrentCell = MainList[5, AddNum];
                        // Commits the detail table's current edit through the form's
                        // BindingContext so the added lines are settled.
                        BindingContext[MySet.Tables[1]].EndCurrentEdit();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 申报
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // Reads the header's id and port first. The port is passed to the fee calculation
            // after the status change.
            DataRow MyDr = MySet.Tables[0].Rows[0];
            string CustomsId = MyDr["sort_no"].ToString();
            string OldPort = MyDr["port"].ToString();
            // An empty sort_no means the declaration has no id yet, and the click does nothing.
            if (CustomsId != "")
            {
                string strRet = Logic.isAuditing(CustomsId);
                // Only status "2" may be declared. Any other value returned by isAuditing shows
                // the already-declared message.
                if (strRet == "2")//未申报
                {
                    // The fee, the local status, the shared list and the dataset are updated only
                    // if SetAuditing reports more than zero affected rows.
                    if (Logic.SetAuditing(CustomsId, "9") > 0)
                    {
                        ComputeCustomsFee CCF = new ComputeCustomsFee();
                        CCF.ComputeFee(long.Parse(CustomsId), OldPort);
                        // Writes the new status into the local row before isAuditing() runs, so
                        // the in-memory row matches the stored status "9".
                        MyDr["declare_code"] = "9";
                        isAuditing();

                        // TableList can be null, in which case no list row is updated with the
                        // changed header.
                        if (TableList != null)
                            BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "sort_no");
                        Logic.BecomeCustoms(long.Parse(CustomsId));
                        // Clearing DataChanged and calling AcceptChanges marks the dataset as
                        // unmodified, so the status write is not left as a pending edit.
                        DataChanged = false;
                        MySet.AcceptChanges();
                    }
                }
                else
                {
                    BaseOp.Msg("该单已经上报过，不能再次上报！");
                }
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_newgon_Click(object sender, EventArgs e)
        {
            // Empties all four tables before Insertrow builds a fresh header row for the current
            // in/out direction.
            MySet.Tables[0].Rows.Clear();
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            MySet.Tables[3].Rows.Clear();
            Insertrow(this.isInOut);
            ActiveControl = customstype;
            tybm.ReadOnly = false;
            client_name.ReadOnly = false;
            BtnEnbled(false);
            // Attaches the column-change handlers only after Insertrow has built the new header
            // row.
            MySet.Tables[0].ColumnChanged += MainColumnChanged;
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
            // Unlocks only the direct children of MainPanel that are TextBox or a subclass of it.
            // Controls nested in other containers keep their state.
            foreach (Control c in MainPanel.Controls)
            {
                if (c is TextBox)
                {
                    TextBox a = c as TextBox;
                    a.ReadOnly = false;
                    a.BackColor = Color.White;
                }
            }
            // A new declaration can be saved and its goods edited, but declaring, reporting, print
            // and save-as stay off until it has been saved.
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Print.Enabled = false;
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Cks_History.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;

            Refresh();

        }

        /// <summary>
        /// 另存
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_saveas_Click(object sender, EventArgs e)
        {
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;

            // Logic.SaveAs is passed the whole dataset, and only then is the form unlocked for
            // editing.
            Logic.SaveAs(MySet);

            foreach (Control c in MainPanel.Controls)
            {
                if (c is TextBox)
                {
                    TextBox a = c as TextBox;
                    a.ReadOnly = false;
                    a.BackColor = Color.White;
                }
            }
            // Stamps the upload time with the local clock as text in the yyyy/MM/dd HH:mm:ss
            // pattern.
            MySet.Tables[0].Rows[0]["Uploaddataofentrytime"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Cks_History.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;

            // Runs after the unlocking loop, so when _PrcNotInput is "1" the price box is locked
            // and greyed again.
            if (_PrcNotInput == "1")
            {
                prc.ReadOnly = true;
                prc.BackColor = Color.FromArgb(224, 224, 224);
            }
            

            Refresh();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }
        #region 合计

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsNumeric(string value)
        {
            double d = 0.0;
            // Double.TryParse uses the current culture. Empty or non-numeric text returns false,
            // and the parsed value is thrown away.
            if (Double.TryParse(value, out d))
            {
                    return true;
            }

            return false;
        }
        
        /// <summary>
        /// 合计
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSum()
        {
            // data1 to data5 hold the current row's values, and data6 to data10 are the running
            // totals shown in the labels.
            decimal data1 = 0;
            decimal data2 = 0;
            decimal data3 = 0;
            decimal data4 = 0;
            decimal data5 = 0;
            decimal data6 = 0;
            decimal data7 = 0;
            decimal data8 = 0;
            decimal data9 = 0;
            decimal data10 = 0;
            for (int i = 0; i < MainList.RowCount; i++)
            {
                // DBNull counts as 0. Any other value goes through decimal.Parse, so text that is
                // not a number throws and ShowSum stops.
                data1 = MainList["EXG_TOT_PRC", i].Value == DBNull.Value ? 0 : decimal.Parse(MainList["EXG_TOT_PRC", i].Value.ToString());
                data6 = data6 + data1;
                // Quantity_count1 is summed twice: into data7 here, and into data8 in the block
                // below.
                data2 = MainList["Quantity_count1", i].Value == DBNull.Value ? 0 : decimal.Parse(MainList["Quantity_count1", i].Value.ToString());
                data7 = data7 + data2;
                // DBNull.ToString() is "", so this test skips both empty strings and null cells.
                // For example, Weight_count values of 1.5, empty and 2 give a total of 3.5.
                if (MainList["Quantity_count1", i].Value.ToString() != "")
                {
                    data3 = decimal.Parse(MainList["Quantity_count1", i].Value.ToString());
                    data8 += data3;
                }
                if (MainList["Weight_count", i].Value.ToString() != "")
                {
                    data4 = decimal.Parse(MainList["Weight_count", i].Value.ToString());
                    data9 += data4;
                }
                if (MainList["Value_count", i].Value.ToString() != "")
                {
                    data5 = decimal.Parse(MainList["Value_count", i].Value.ToString());
                    data10 += data5;
                }

            }
            // The amount and the first quantity always show a number, even "0". The last three
            // labels go blank when their total is zero.
            Lblamt.Text = data6.ToString();
            Lblqty.Text = data7.ToString();
            Lblqty1.Text = data8.ToString();
            if (data8 == 0)
            {
                Lblqty1.Text = "";
            }
            Lblqty2.Text = data9.ToString();
            if (data9 == 0)
            {
                Lblqty2.Text = "";
            }
            // Lblnweigt shows the Value_count total, and Lblqty2 above shows the Weight_count
            // total.
            Lblnweigt.Text = data10.ToString();
            if (data10 == 0)
            {
                Lblnweigt.Text = "";
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 下拉框离开文本变化恢复配色
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Combox_Leav(object sender, EventArgs e)
        {
            // Senders that are not MyComTextBox are ignored.
            MyComTextBox c = sender as MyComTextBox;
            if (c == null) return;
            {
                // A control with a Tag gets a light yellow background again, and other controls go
                // back to the window color.
                if (c.Tag != null)
                {
                    c.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    c.BackColor = SystemColors.Window;
                }
                try
                {
                    DataRow DrGoods;
                    // Writes into the current grid row's column whose name matches the control's
                    // Name. With no current row, the exception is swallowed and only the color
                    // change remains.
                    DataRowView DrvGoods = (DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem;
                    DrGoods = DrvGoods.Row;
                    if (c.Text == "")
                        DrGoods[c.Name] = DBNull.Value;
                    else
                    {
                        // For numeric boxes, text that does not parse is cleared to DBNull. For
                        // example, "12a" is cleared and "12.5" is kept.
                        if (c.Number)//是数字校验,防止粘贴无数据
                        {
                            if (!this.IsNumeric(c.Text))
                            {
                                DrGoods[c.Name] = DBNull.Value;
                            }
                        }
                    }

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 主表内容区离开时强制赋值
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void MainTxt_Leave(object sender, EventArgs e)
        {
            MyComTextBox msd = sender as MyComTextBox;
            // Only editable boxes are recolored and normalized; read-only ones keep their look and
            // value.
            if (msd.ReadOnly !=true)
            {
                msd.BackColor = Color.White;
                try
                {
                    // An empty box stores DBNull in the header column of the same name instead of
                    // an empty string. A failure, such as no matching column, is swallowed.
                    if (msd.Text == "")
                        MySet.Tables[0].Rows[0][msd.Name] = DBNull.Value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// 备注键盘事件
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void remark_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the current detail edit is committed before asking, so the typed remark is
            // kept. Answering anything but Yes adds no row.
            if (e.KeyCode == Keys.Return)
            {
                CustomsDetailBinding.EndCurrentEdit();
                if (BaseOp.Msg("是否添加新行", 2) == DialogResult.Yes)
                    AddPd();
            }
        }
        #endregion
    }
}
