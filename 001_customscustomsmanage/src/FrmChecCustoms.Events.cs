/*
 * Event handlers for a customs form whose single header row lives in MySet.Tables[0] and whose
 * detail rows live in MySet.Tables[1], shown in MainList through CustomsDetailBinding. The insert,
 * copy and delete menu items change detail rows, then call SetSortNo to renumber them, and copy
 * and delete also call ShowSum to refresh the totals. The print dropdown is built from report
 * definitions chosen by the import/export flag isInOut. Each item carries a semicolon-joined spec
 * that Newitem_Click splits apart when the item is clicked. Lookup controls load their code tables
 * on first focus, and Btn_Report_Click checks the header's audit and declare states before
 * generating the message and committing the new status.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using MyControls;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmChecCustoms : FrmBase
    {

        #region//----菜单事件----//
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Insert_Click(object sender, EventArgs e)
        {
            int K = MainList.Rows.Count;
            // Every detail row must carry the header's decltrnrelnumber so it stays linked to the
            // one header row. int.Parse throws if the header value is empty or not numeric.
            int DeclTrnRelNumber = int.Parse(MySet.Tables[0].Rows[0]["decltrnrelnumber"].ToString());
            DataRow r = BaseOp.InsertRow(MainList, MySet.Tables[1], "customsmanage", "sortno");
            r["decltrnrelnumber"] = DeclTrnRelNumber;
            // Default detail values are filled in according to isInOut, the import/export flag
            // also used by the print menu.
            GetDefaultData Default = new GetDefaultData();
            Default.GetDetailData(isInOut, r);
            // Renumbering runs after the insert so sortno stays consecutive in grid order.
            SetSortNo();
            // EndCurrentEdit commits the pending edit on the new row through the binding before
            // focus moves to the item-number box.
            CustomsDetailBinding.EndCurrentEdit(); this.ActiveControl = GdsSeqNo;
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Copy_Click(object sender, EventArgs e)
        {
            // DetailColumnChanged is detached while the column-by-column copy runs, so it does not
            // fire once per column. It is reattached after the if/else, so it is restored on both
            // paths.
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            if (MainList.Rows.Count > 0)
            {
                // The current grid row is the copy source.
                DataRow io_rowSource = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                int K = MainList.Rows.Count;
                int DeclTrnRelNumber = int.Parse(MySet.Tables[0].Rows[0]["decltrnrelnumber"].ToString());
                // AddRow gives the new row its own sortno, which is saved in no before the copy
                // loop overwrites it with the source row's value.
                DataRow io_rowDest = BaseOp.AddRow(MainList, MySet.Tables[1], "customsmanage", "sortno");
                int no = int.Parse(io_rowDest["sortno"].ToString());

                foreach (DataColumn dc in MySet.Tables[1].Columns)
                {
                    // Every column is copied, including decltrnrelnumber and sortno, which is why
                    // those two are written back afterwards.
                    io_rowDest[dc.ColumnName] = io_rowSource[dc.ColumnName];
                }
                io_rowDest["decltrnrelnumber"] = DeclTrnRelNumber;
                // Restoring the saved number keeps the copy from sharing the source's sortno, for
                // example source 3 and new row 7 rather than two rows numbered 3.
                io_rowDest["sortno"] = no;
                // Renumbering and then re-summing make the duplicated quantities and amounts
                // appear in the totals.
                SetSortNo();
                ShowSum();
                CustomsDetailBinding.EndCurrentEdit();
                this.ActiveControl = goodno;
            }
            else
            {
                // Shown when the detail list is empty: a detail record must be created first.
                BaseOp.Msg("请先建立表体记录！");
            }
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuDel_Click(object sender, EventArgs e)
        {

            try
            {
                // Msg with 2 asks a Yes/No question. Only Yes deletes the row, then recomputes
                // totals and renumbers the remaining rows.
                if (BaseOp.Msg("确认要删除当前的记录吗？", 2) == DialogResult.Yes)
                {

                    BaseOp.DeleteRow(MainList);
                    ShowSum();
                    SetSortNo();
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion

        #region//----------------工具栏事件---------

        /// <summary>
        /// Rebuilds the print dropdown from report definitions in BillReport, ordered by id. Each
        /// item's Name is the report id and its Text is reportname. Its Tag packs four fields that
        /// Newitem_Click reads back by position.
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            Btn_Print.DropDownItems.Clear();
            DataRow[] rArray = null;
            // Only "E" selects export reports. Any other value, including null, falls through to
            // the import reports.
            if (isInOut == "E")
            {
                rArray = GlobaVariable.Var.BillReport.Select("reportmark='CustomsExport'", "id");
            }
            else
            {
                rArray = GlobaVariable.Var.BillReport.Select("reportmark='CustomsImport'", "id");
            }
            foreach (DataRow r in rArray)
            {
                ToolStripMenuItem newitem = new ToolStripMenuItem();
                newitem.Name = r["id"].ToString();
                newitem.Text = r["reportname"].ToString();
                // Tag field order is rptname;printname;panelname;paneltype. For example
                // "a.rpt;1;P;2" is read as file a.rpt, print type 1, customs type P and panel type
                // 2. A ';' inside any field would shift the positions.
                newitem.Tag = r["rptname"].ToString() + ";" + r["printname"].ToString() + ";" + r["panelname"].ToString() + ";" + r["paneltype"].ToString();
                newitem.Click += new EventHandler(Newitem_Click);
                Btn_Print.DropDownItems.Add(newitem);
            }
        }

        /// <summary>
        /// 报表输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Newitem_Click(object sender, EventArgs e)
        {
            CallService Cs = new CallService();
            // The header row's id selects the data the report service returns.
            long id = long.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
            ToolStripMenuItem Newitem = (ToolStripMenuItem)sender;
            string str = Newitem.Tag.ToString();
            string[] PrintLink = str.Split(new char[] { ';' });
            string fileName = PrintLink[0];
            // The second and fourth Tag fields must be integer text, or int.Parse throws before
            // any report is requested.
            int PrintType = int.Parse(PrintLink[1]);
            string vCustomsType = PrintLink[2];
            int PanelType = int.Parse(PrintLink[3]);
            // The service returns the print dataset for this header id and the panelname field
            // from the Tag.
            DataSet dsPrint = Cs.CustomReport(id, vCustomsType);
            FrmRptPrint Frm = new FrmRptPrint(dsPrint, "CustomsPrint", fileName, PanelType);
            // The report window is shown modeless with this form as its owner, so it stays in
            // front of this form.
            Frm.Owner = this;
            Frm.Show();
        }
        #endregion

        #region----工作线程事件---------//
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The message window is closed only if one exists when the background work completes.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region//----自定义函数-----//

        /// <summary>
        /// On entry an editable box is highlighted, and the box's Name chooses which code table to
        /// load. The Dt null check means each table is fetched once per control, on its first
        /// focus. Names are matched exactly, so "Unit" and "Impose" must keep their capitals.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable dt = null;
            MyComTextBox txt = sender as MyComTextBox;
            // Read-only boxes keep their colour. The highlight is not reset in this handler.
            if (txt.ReadOnly == false)
            {
                txt.BackColor = Color.LightSteelBlue;
            }
            switch (txt.Name)
            {
                case "filingno":
                    if (filingno.Dt == null)
                    {
                        GetHandNo();
                    }
                    break;
                case "eworder":
                    // These five names all test InputCode.Dt instead of their own control, so
                    // SelectCs runs only while InputCode.Dt is null, whichever of them gets focus.
                    if (InputCode.Dt == null)
                    {
                       
                            SelectCs();
                        
                    }
                    break;
                case "ieflag":
                    if (InputCode.Dt == null)
                    {
                        
                             SelectCs();
                        
                    }
                    break;
                case "ownercode":
                    if (InputCode.Dt == null)
                    {
                        
                            SelectCs();
                        
                    }
                    break;
                case "owneename":
                    if (InputCode.Dt == null)
                    {
                        
                            SelectCs();
                        
                    }
                    break;
                case "consigneecode":
                    if (InputCode.Dt == null)
                    {
                        
                            SelectCs();
                        
                    }
                    break;
                case "customstype":
                    if (customstype.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/customstype").ToTable();
                        // Auto-sizing of the popup is turned off for customstype, destination and
                        // ClyMarkcd only.
                        customstype.PopAutosize = false;
                        customstype.Dt = dt;
                    }
                    break;
                case "bondinvttypecd":
                    if (BondinvttypeCd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/bondinvttypecd").ToTable();
                        BondinvttypeCd.Dt = dt;
                    }
                    break;
                case "mtpckendprdtypecd":
                    if (MtpckendprdTypeCd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/mtpckendprdtypecd").ToTable();
                        MtpckendprdTypeCd.Dt = dt;
                    }
                    break;
                case "hksign":
                    if (Hksign.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/hksign").ToTable();
                        Hksign.Dt = dt;
                    }
                    break;
                case "invtiochkptstucd":
                    if (InvtiochkptStucd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/invtiochkptstucd").ToTable();
                        InvtiochkptStucd.Dt = dt;
                    }
                    break;
                case "listtype":
                    if (ListType.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/listtype").ToTable();
                        ListType.Dt = dt;
                    }
                    break;
                case "dclcusflag":
                    if (DclcusFlag.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/dclcusflag").ToTable();
                        DclcusFlag.Dt = dt;
                    }
                    break;
                case "dclcustypecd":
                    if (DclcusTypeCd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/dclcustypecd").ToTable();
                        DclcusTypeCd.Dt = dt;
                    }
                    break;
                case "dectype":
                    if (DecType.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/dectype").ToTable();
                        DecType.Dt = dt;
                    }
                    break;
                case "conveyance":
                    if (conveyance.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/conveyance").ToTable();
                        conveyance.Dt = dt;
                    }
                    break;
                case "port":
                    if (port.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/port").ToTable();
                        port.Dt = dt;
                    }
                    break;
                case "trademethod":
                    if (trademethod.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/trademethod").ToTable();
                        trademethod.Dt = dt;
                    }
                    break;
                case "dcltypecd":
                    if (DclTypecd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/dcltypecd").ToTable();
                        DclTypecd.Dt = dt;
                    }
                    break;
                case "gendecflag":
                    if (GenDecFlag.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/gendecflag").ToTable();
                        GenDecFlag.Dt = dt;
                    }
                    break;
                case "Unit":
                    if (unit.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/unit").ToTable();
                         
                        unit.Dt = dt;
                    }
                    break;
                case "country":
                    if (country.Dt == null)
                    {
                        // country, arrive and destination each fetch the same districtcode list
                        // separately into their own controls.
                        dt = BaseOp.CodeView("selectNewCode/districtcode").ToTable();
                        country.Dt = dt;
                    }
                    break;
                case "arrive":
                    if (arrive.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/districtcode").ToTable();
                        arrive.Dt = dt;
                    }
                    break;
                case "currency":
                    if (currency.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/currency").ToTable();
                        currency.Dt = dt;
                    }
                    break;
                case "Impose":
                    if (impose.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/impose").ToTable();
                        impose.Dt = dt;
                    }
                    break;
                 
                case "carrybillno":
                    if (carrybillno.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/carrybillkind").ToTable();
                        carrybillno.Dt = dt;
                    }
                    break;
                case "unit1":
                    if (unit1.Dt == null)
                    {
                        // unit1 and unit2 request "selectNewCode/Unit", while the "Unit" case
                        // requests the lowercase "selectNewCode/unit".
                        dt = BaseOp.CodeView("selectNewCode/Unit").ToTable();
                        unit1.Dt = dt;  
                    }
                    break;
                case "unit2":
                    if (unit2.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/Unit").ToTable();
                        unit2.Dt = dt;  
                    }
                    break;
                case "destination":
                    if (destination.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/districtcode").ToTable();
                        destination.PopAutosize = false;
                        destination.Dt = dt;
                    }
                    break;
                case "clymarkcd":
                    if (ClyMarkcd.Dt == null)
                    {
                        dt = BaseOp.CodeView("selectNewCode/clmarktype").ToTable();
                        ClyMarkcd.PopAutosize = false;
                        ClyMarkcd.Dt = dt;
                    }
                    break;
                 

                 
                // These four names share one branch. Entering any of them while the detail list is
                // empty and GdsMtno is editable calls AddPd.
                case "mtpckendvlvposcd":
                case "purposecd":
                case "safetymark":
                case "gdecd":
                     
                    if (MainList.Rows.Count == 0 && GdsMtno.ReadOnly == false)
                    {
                        AddPd();
                    }
                    break;
                

            }
        }


        private void assistbillcodename_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
             
             // Only the selected row's code column is kept, in the assistbillcode field.
             assistbillcode = e.Row["code"].ToString();//可以这样取
            
        }

        /// <summary>
        /// Up and Down move the current detail record through the binding, so the bound boxes show
        /// the previous or next row.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // At position 0 this still asks for -1. The position setter of the underlying
                    // currency manager keeps the value within the list.
                    if (CustomsDetailBinding.Position >= 0)
                    {
                        CustomsDetailBinding.Position = CustomsDetailBinding.Position - 1;
                    }
                    break;
                case Keys.Down:
                    if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
                    {
                        CustomsDetailBinding.Position = CustomsDetailBinding.Position + 1;
                    }
                    break;

            }
        }
        /// <summary>
        /// After the record changes, the key-up handler selects all text in the box so typing
        /// replaces the new row's value. A sender that is not a MyTextBox becomes null, which
        /// SetTextSelectAll ignores.
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            MyControls.MyTextBox txtBox = sender as MyControls.MyTextBox;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    SetTextSelectAll(txtBox);
                    break;
                case Keys.Down:
                    SetTextSelectAll(txtBox);
                    break;
            }
        }

        private void SetTextSelectAll(TextBox arg_txt)
        {
            if (arg_txt != null)
            {
                this.ActiveControl = arg_txt;
                arg_txt.SelectAll();
            }



        }

        /// <summary>
        /// Double-clicking opens the specification editor for the current detail row and writes the
        /// accepted text to gdsspec. It does nothing when there are no rows or goodno is read-only.
        /// </summary>
        private void spec_DoubleClick(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (goodno.ReadOnly == true)
                {
                    return;
                }
                DataRow r = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                string textspec = r["documweb"].ToString();
                string gdsspec = r["gdsspec"].ToString();
                string gdsmtno = r["gdsmtno"].ToString();
                string gdecd = r["gdecd"].ToString();
                // The material number is trimmed, its hyphens are removed, and it is cut to its
                // last 10 characters. For example "AB-1234-567890" becomes "AB1234567890" (12
                // characters) and then "1234567890".
                gdsmtno = gdsmtno.Trim().Replace("-", "");
                if (gdsmtno.Length >= 10) { gdsmtno = gdsmtno.Substring(gdsmtno.Length - 10); }
                // A non-empty documweb is reused as the explanation text. Otherwise it is fetched
                // by material number, and the first row's msexplain is stored into documweb for
                // later double-clicks.
                if (textspec != "")
                {

                    using (FrmDeclarekey Frm = new FrmDeclarekey(gdsmtno, gdecd, textspec, gdsspec))
                    {
                        if (Frm.ShowDialog() == DialogResult.OK)
                        {
                            r["gdsspec"] = Frm.Spec;
                        }
                    }
                }
                else
                {
                    GetWebData Data = new GetWebData();
                    DataTable dt = Data.DataContent(gdsmtno);
                    if (dt != null)
                    {
                        DataRow dr = dt.Rows[0];
                        textspec = dr["msexplain"].ToString();
                        r["documweb"] = textspec;
                        // This overload also receives isInOut and true, where the cached-text path
                        // passes the current gdsspec instead.
                        using (FrmDeclarekey Frm = new FrmDeclarekey(gdsmtno, gdecd, textspec, isInOut,true))
                        {
                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                r["gdsspec"] = Frm.Spec;
                            }
                        }
                    }
                }
                // The edited gdsspec or documweb value is committed through the binding.
                CustomsDetailBinding.EndCurrentEdit();


            }
        }



        /// <summary>
        /// Keystrokes into this quantity box are discarded while unit2 is empty.
        /// </summary>
        private void lawqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(unit2.Text))
            {
                e.Handled = true;

            }
        }

        private void qty2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes into qty2 are discarded while unit1 is empty.
            if (string.IsNullOrEmpty(unit1.Text))
            {
                e.Handled = true;

            }
        }

        #endregion

        #region----点击按钮事件------//
        private void Btn_Report_Click(object sender, EventArgs e)
        {

            int r = 0;
            DataRow dr = MySet.Tables[0].Rows[0];
            long id = long.Parse(dr["id"].ToString());
            // Steps run in order: the audit check, then the declare-state check, then generation.
            // An audit result of "1" stops before any declare state is read.
            string IE2=Logic.isAuditing(id.ToString()) ;
            if (IE2 =="1")
            {

                BaseOp.Msg("报文只能在电子审核后才能申报！");

                return;

            }
            string IE = Logic.isDeclare(id);
            string isRead = Logic.isRead(id);
            // Only declare state "0" may proceed.
            if (IE != "0")
            {
                BaseOp.Msg("该报文的状态不能申报，只能查看接受回执！");
                return;
            }
            // isRead "0" takes the first-generation path. Any other value asks before
            // regenerating, and answering No leaves r at 0, so the failure message below is shown.
            if (isRead == "0")
            {
                r = Logic.ReadyXml(id.ToString());
            }
            else
            {
                 if (BaseOp.Msg("该报文可能已经发送过，是否真的要重新生成？", 2) == DialogResult.Yes)
                 {
                    r = Logic.ReReadyXml(id.ToString());
                 }
            }
            // A positive result marks the header as declared (status "2") and logs the
            // ownergoodsno. It then copies the header row into TableList, matched on
            // decltrnrelnumber.
            if (r > 0)
            {
                dr["status"] = "2";//申报
                string billno = MySet.Tables[0].Rows[0]["ownergoodsno"].ToString();
                BaseOp.InsertLog("生成报文成功：" + billno);
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "decltrnrelnumber");
                }
                // DataChanged is cleared and the changes are accepted, so the status change is not
                // left as an unsaved edit.
                DataChanged = false;

                MySet.AcceptChanges();
            }
            else
            {
                BaseOp.Msg("写入报文列表失败");
            }
        }

        /// <summary>
        /// The handler has an empty body.
        /// </summary>
        private void Btn_Other_Click(object sender, EventArgs e)
        {
            
        }




        #endregion

        #region//修改数据
        /// <summary>
        /// When a detail text box is left empty, DBNull is written into the column named after the
        /// box, so an emptied field is stored as null rather than an empty string. The box's Name
        /// must equal a detail column name. A missing current row or an unknown column name raises
        /// an exception, which is caught and discarded.
        /// </summary>
        private void Txt_Leave(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                MyControls.MyTextBox txtBox = sender as MyControls.MyTextBox;
                if (txtBox.Text == "")
                {
                    dr[txtBox.Name] = DBNull.Value;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion
    }
}
