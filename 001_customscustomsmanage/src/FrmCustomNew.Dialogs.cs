/*
 * Event handlers for a customs declaration form that keep the shared dataset MySet in step with
 * its controls and sub-forms. Table 0, row 0 holds the declaration header: several handlers read a
 * column from it, open a modal dialog, and on OK write the dialog's values back to the same
 * columns. Modeless sub-forms instead receive that row or whole tables, with this form as owner,
 * and nothing is written back here. Buttons that work on goods act only when the goods grid has
 * rows, and they pass the ItemNo of its current row. Container numbers are checked on leaving
 * their box, first against a check digit computed by IsRight and ChangeValue and then for
 * duplicates in the container grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlobaVariable;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Resources;

namespace customs.customsmanage
{
    /// <summary>
    /// 报关单打印页面
    /// </summary>
    public partial class FrmCustomNew : FrmBase
    {
        #region 自定义事件
        private void MainTxt_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler for the header text boxes; the cast throws if it is attached to
            // any other control type.
            MyControls.MyComTextBox txt = (MyControls.MyComTextBox)sender;
            if (!txt.ReadOnly)
            {
                // Restores the resting colour after editing: a control with a Tag gets the pale
                // yellow highlight, and one without a Tag gets the normal window colour.
                if (txt.Tag != null)
                {
                    txt.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    txt.BackColor = SystemColors.Window;
                }
                // An emptied box stores DBNull rather than an empty string in the header column
                // named after the control; the empty catch swallows any error, such as a control
                // name with no matching column.
                try
                {
                    if (txt.Text == "")
                    {
                        MySet.Tables[0].Rows[0][txt.Name.ToString()] = DBNull.Value;
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys step the goods detail binding one item forward or back, so the current
            // goods row changes without the mouse.
            switch (e.KeyCode)
            {
                case Keys.Down: //Down键
                    if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
                    {
                        CustomsDetailBinding.Position += 1;//如果不是最后一项，执行Position.Current的Position属性加一的操作           					
                    }
                    break;
                case Keys.Up: //向↑键
                    if (CustomsDetailBinding.Position >= 0)
                    {
                        CustomsDetailBinding.Position -= 1; //如果不是第一项，执行Position.Current的Position属性减一的操作       
                    }
                    break;
            }
        }
        //注意事项
        private void Btn_PromiseItmes_Click(object sender, EventArgs e)
        {
            // Modal pattern: the current header value goes in, and the header changes only on OK.
            // Cancel leaves the row untouched. The dialog's read-only flag is taken from the
            // remarks box.
            string value = MySet.Tables[0].Rows[0]["PromiseItmes"].ToString();
            using (FrmPromiseItmes bj = new FrmPromiseItmes(value, remarks.ReadOnly))
            {
                if (bj.ShowDialog() == DialogResult.OK)
                {
                    MySet.Tables[0].Rows[0]["PromiseItmes"] = bj.PromiseItmes;
                }
            }
        }
        private void Btn_exportdate_Click(object sender, EventArgs e)
        {
            // Read-only date boxes ignore the picker button, so locked declarations cannot be
            // changed through it.
            if (!exportdate.ReadOnly)
            {
                BaseOp.SelectDate(exportdate);
            }
        }
        private void Btn_declarationdate_Click(object sender, EventArgs e)
        {
            if (!declarationdate.ReadOnly)
            {
                BaseOp.SelectDate(declarationdate);
            }
        }
        private void Btn_subscribedate_Click(object sender, EventArgs e)
        {
            if (!subscribedate.ReadOnly)
            {
                BaseOp.SelectDate(subscribedate);
            }
        }
        private void Btn_JyMian_Click(object sender, EventArgs e)
        {
            // Toggles the panel. When it opens, it is raised above overlapping controls and focus
            // goes to its first field. When it closes, focus moves to MarkNo before the panel is
            // hidden, so focus does not stay inside hidden controls.
            if (!Panel_JyMian.Visible)
            {
                Panel_JyMian.BringToFront();
                Panel_JyMian.Visible = true;
                OrgCode.Focus();
            }
            else
            {
                MarkNo.Focus();
                Panel_JyMian.Visible = false;
            }
        }
        //进口备案序号
        private void Btn_JyDetail_Click(object sender, EventArgs e)
        {
            if (!Panel_JyDetail.Visible)
            {
                // Same toggle as above. The button is also raised after the panel so that it sits
                // above the panel in z-order and can be clicked to close it.
                Panel_JyDetail.BringToFront();
                Panel_JyDetail.Visible = true;
                GoodsSpecList.Focus();
                Btn_JyDetail.BringToFront();
            }
            else
            {
                goodno.Focus();
                Panel_JyDetail.Visible = false;
            }
        }
        //许可证
        private void Btn_goodsLicence_Click(object sender, EventArgs e)
        {
            // An empty goods grid has no current row to take ItemNo from, so the button does
            // nothing.
            if (MainList.Rows.Count > 0)
            {
                string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
                string ItemNo = MainList["ItemNo", MainList.CurrentRow.Index].Value.ToString();
                string DeclNo = MySet.Tables[0].Rows[0]["DeclNo"].ToString();
                // Modeless licence window, given the declaration number, the goods table, table 5,
                // DecGoodsLimitVin and the status, and scoped to the selected item; because it is
                // shown rather than opened modally, this handler returns at once.
                FrmGoodsLicence bj = new FrmGoodsLicence(DeclNo, MySet.Tables[1], MySet.Tables[5], DecGoodsLimitVin, entStatus, ItemNo);
                bj.Owner = this;
                bj.Show();
            }
        }
        //包装信息
        private void Btn_packageInfo_Click(object sender, EventArgs e)
        {
            string value = MySet.Tables[0].Rows[0]["OtherPacType"].ToString();
            using (FrmOtherPack bj = new FrmOtherPack(value, packtype.ReadOnly))
            {
                if (bj.ShowDialog() == DialogResult.OK)
                {
                    // Type and name are written together, so the two header columns stay paired.
                    MySet.Tables[0].Rows[0]["OtherPacType"] = bj.otherpacktype;
                    MySet.Tables[0].Rows[0]["OtherPacName"] = bj.otherpackname;
                }
            }
        }
        //委托人员
        private void Btn_userInfo_Click(object sender, EventArgs e)
        {
            string value1 = MySet.Tables[0].Rows[0]["UseOrgPersonCode"].ToString();
            string value2 = MySet.Tables[0].Rows[0]["UseOrgPersonTel"].ToString();
            string value3 = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
            // Opens with the person code, phone and entry status, and on OK stores only the code
            // and phone; the status is read only so the dialog can decide how it behaves.
            using (FrmDecUser bj = new FrmDecUser(value1, value2, value3))
            {
                if (bj.ShowDialog() == DialogResult.OK)
                {
                    MySet.Tables[0].Rows[0]["UseOrgPersonCode"] = bj._UseOrgPersonCode;
                    MySet.Tables[0].Rows[0]["UseOrgPersonTel"] = bj._UseOrgPersonTel;
                }
            }
        }
        //随附单据
        private void Btn_docReq_Click(object sender, EventArgs e)
        {
            // The dialog gets the header row itself rather than copied values, plus the goods
            // table and status, and is shown modelessly, so no result is read back here.
            DataRow dr = MySet.Tables[0].Rows[0];
            string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
            FrmCheckSpec bj = new FrmCheckSpec(dr, MySet.Tables[1], entStatus);
            bj.Owner = this;
            bj.Show();

        }
        //备注信息
        private void Btn_cusRemark_Click(object sender, EventArgs e)
        {
            string value = MySet.Tables[0].Rows[0]["CusRemark"].ToString();
            // Same modal pattern as the notes button, also taking its read-only state from the
            // remarks box.
            using (FrmCusRemark bj = new FrmCusRemark(value, remarks.ReadOnly))
            {
                if (bj.ShowDialog() == DialogResult.OK)
                {
                    MySet.Tables[0].Rows[0]["CusRemark"] = bj.CusRemark;
                }
            }
        }
        private void Btn_showBussinessPosDiv_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
                string ItemNo = MainList["ItemNo", MainList.CurrentRow.Index].Value.ToString();
                FrmGoodShux bj = new FrmGoodShux(MySet.Tables[1], entStatus, ItemNo);
                bj.Owner = this;
                bj.Show();
            }
        }
        //规格型号
        private void Btn_goodsTarget_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
                string ItemNo = MainList["ItemNo", MainList.CurrentRow.Index].Value.ToString();
                FrmGoodSpecList bj = new FrmGoodSpecList(MySet.Tables[1], entStatus, ItemNo);
                bj.Owner = this;
                bj.Show();
            }
        }
        //非危险品
        private void Btn_danger_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
                string ItemNo = MainList["ItemNo", MainList.CurrentRow.Index].Value.ToString();
                FrmDangPackSpec bj = new FrmDangPackSpec(MySet.Tables[1], entStatus, ItemNo);
                bj.Owner = this;
                bj.Show();
            }
        }
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {

            // The header checkbox ticks or clears the selection column of every container row.
            if (Btn_Select.Checked)
            {
                SelectRow(1);
            }
            else
            {
                SelectRow(0);
            }
        }
        private void SelectRow(int arg_value)
        {
            for (int j = 0; j < JzxList.Rows.Count; j++)
            {
                // Writes 1 or 0 into SelectCol for every grid row, e.g. three rows all become 1
                // when the box is checked.
                JzxList["SelectCol", j].Value = arg_value;
            }
            // Commits the pending cell edit so the new values reach the bound data before other
            // code reads it.
            JzxList.EndEdit();
        }
        private void Btn_GoodsNo_Click(object sender, EventArgs e)
        {

            //是否只读
            if (GoodsNo.ReadOnly)
            {
                return;
            }
            // Branch choice: if any row in table 2 has SelectCol '1', the goods number is set in
            // bulk for all ticked rows; otherwise only the current container row is edited.
            if (MySet.Tables[2].Select("SelectCol='1'").Length > 0)
            {
                using (FrmSetItemNo frmSetItmeNo = new FrmSetItemNo())
                {
                    if (frmSetItmeNo.ShowDialog() == DialogResult.OK)
                    {
                        int k = 0;
                        // k counts the ticked grid rows that received the number, e.g. two ticked
                        // rows out of five get the same SortNo and k ends at 2; the message shows
                        // only when the grid had no ticked rows.
                        for (int j = 0; j < JzxList.Rows.Count; j++)
                        {
                            string v = JzxList["SelectCol", j].Value.ToString();
                            if (v == "1")
                            {
                                k++;
                                JzxList["RealGoodsNo", j].Value = frmSetItmeNo.SortNo;
                            }
                        }
                        if (k == 0)
                        {
                            BaseOp.Msg("请勾选需要维护的行");
                        }
                        // Both the grid edit and the container binding edit are ended, so the bulk
                        // values are pushed into the data rows.
                        JzxList.EndEdit();
                        CustomstruckBinding.EndCurrentEdit();
                    }
                }
            }
            else
            {
                // Single-row path: the dialog starts from the current GoodsNo text and the goods
                // table, and on OK the result goes into both the text box and the current grid
                // row.
                using (FrmEditTruckRelate bj = new FrmEditTruckRelate(GoodsNo.Text, MySet.Tables[1]))
                {
                    bj.Owner = this;
                    if (bj.ShowDialog() == DialogResult.OK)
                    {
                        GoodsNo.Text = bj.GoodsNo;
                        JzxList["RealGoodsNo", JzxList.CurrentRow.Index].Value = bj.GoodsNo;
                    }
                }

            }
        }

        private void btn_DespDate_Click(object sender, EventArgs e)
        {
            if (!DespDate.ReadOnly)
            {
                BaseOp.SelectDate(DespDate);
            }
        }

        private void AssistbillList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Draws a 1-based row number in the row header at a fixed offset of 10, 6 from the
                // row's top-left corner, e.g. row index 0 shows "1".
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10,
                    e.RowBounds.Location.Y + 6);
            }
        }
        //主体资质备案
        private void Btn_EntQualifTypeCode_Click(object sender, EventArgs e)
        {
            DataRow dr = MySet.Tables[0].Rows[0];
            string entStatus = MySet.Tables[0].Rows[0]["EntStatus"].ToString();
            // Modal dialog given the live header row, DecCopLimit and the status. ShowColText runs
            // after it closes whatever the dialog result was, so the form reflects any change the
            // dialog made.
            using (FrmYuanCdz bj = new FrmYuanCdz(MySet.Tables[0].Rows[0], DecCopLimit, entStatus))
            {
                bj.Owner = this;
                bj.ShowDialog();
                ShowColText();
            }
        }
        #region 是否显示业务办理情况 
        private void Cks_History_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the history-list choice as "1" or "0" under section Customs, key
            // ShowHistoryList, in the ini settings, so it persists between sessions.
            if (Cks_History.Checked)
            {
                BaseOp.WriteIniData("Customs", "ShowHistoryList", "1");
            }
            else
            {
                BaseOp.WriteIniData("Customs", "ShowHistoryList", "0");
            }
        }
        #endregion

        private void Btn_Topdf_Click(object sender, EventArgs e)
        {
            // Opens the electronic-document window modelessly with the header row, passing false
            // as its second argument.
            FrmEdocRealation frmEdocRealation = new FrmEdocRealation(MySet.Tables[0].Rows[0], false);
            frmEdocRealation.Owner = this;
            frmEdocRealation.Show();
           
        }

        private void Txttruckno_Leave(object sender, EventArgs e)
        {
            if (!Txttruckno.ReadOnly)
            {
                // The box is re-coloured pale yellow before validation, so the colour is reset
                // even when the check fails.
                Txttruckno.BackColor =
                    Color.FromArgb(250, 255, 189);
                // Only non-empty text that fails the check-digit test reaches this branch; an
                // empty box skips the check.
                if ((!IsRight(Txttruckno.Text)) && Txttruckno.Text != "")
                {
                    // When the isCheckTruckno setting is "1", a bad number is blocked outright;
                    // otherwise the user may answer Yes to keep it.
                    if (Var.isCheckTruckno == "1")
                    {
                        BaseOp.Msg("集装箱号校验出错，请核实！");
                        Txttruckno.SelectAll();
                        // Setting ActiveControl puts focus back on the box, with its text
                        // selected, so the number can be corrected at once.
                        ActiveControl = Txttruckno;
                        return;
                    }
                    else
                    {
                        if (BaseOp.Msg("箱号校验出错,是否继续？", 2) != DialogResult.Yes)
                        {
                            Txttruckno.SelectAll();
                            ActiveControl = Txttruckno;
                            return;
                        }

                    }
                }
                // The duplicate check also runs after the user accepted a number that failed the
                // check digit; the current row index is passed so the row being edited can be told
                // apart from the others.
                if (Txttruckno.Text != "")
                {
                    if (BaseOp.Repetion(JzxList, "TruckNo", JzxList.CurrentRow.Index, Txttruckno.Text))
                    {
                        BaseOp.Msg("集装箱号已存在，请核实！");
                        Txttruckno.SelectAll();
                        ActiveControl = Txttruckno;
                    }
                }
            }
        }
        //验证箱号是否正确
        private bool IsRight(string s_ctnno)
        {

            try
            {
                // Text containing this marker is accepted without any check-digit test.
                if (s_ctnno.Contains("无集装箱"))
                {
                    return true;
                }
                // A valid number has exactly 11 characters: four letters, six serial digits and
                // one check digit.
                if (s_ctnno.Length != 11)
                {
                    return false;
                }
                string firfour = s_ctnno.Substring(0, 4);
                string afterseven = s_ctnno.Substring(4, 7);

                string firfourstr1 = firfour.Substring(0, 1);
                int firfourint1 = ChangeValue(firfourstr1);
                string firfourstr2 = firfour.Substring(1, 1);
                int firfourint2 = ChangeValue(firfourstr2);
                string firfourstr3 = firfour.Substring(2, 1);
                int firfourint3 = ChangeValue(firfourstr3);
                string firfourstr4 = firfour.Substring(3, 1);
                int firfourint4 = ChangeValue(firfourstr4);

                // int.Parse throws on any non-digit in the last seven characters, and the catch
                // turns that into false.
                int aft0 = int.Parse(afterseven.Substring(0, 1));
                int aft1 = int.Parse(afterseven.Substring(1, 1));
                int aft2 = int.Parse(afterseven.Substring(2, 1));
                int aft3 = int.Parse(afterseven.Substring(3, 1));
                int aft4 = int.Parse(afterseven.Substring(4, 1));
                int aft5 = int.Parse(afterseven.Substring(5, 1));
                int aft6 = int.Parse(afterseven.Substring(6, 1));

                // Each character value is weighted by a power of two, from 1 up to 512. Example
                // "ABCU1234560": A=10, B=12, C=13 and U=32 give 10 + 24 + 52 + 256, and the digits
                // give 16 + 64 + 192 + 512 + 1280 + 3072, for a total of 5478.
                int res = (firfourint1 + 2 * firfourint2 + 4 * firfourint3 + 8 * firfourint4 + 16 * aft0 +
                           32 * aft1 + 64 * aft2 + 128 * aft3 + 256 * aft4 + 512 * aft5);

                // 5478 % 11 = 0, which matches the final digit 0, so that example passes.
                int result = res % 11;
                // A remainder of 10 is accepted when the check digit is 0, because 10 - 0 = 10.
                if (result == aft6 || (result - aft6) == 10)
                {
                    return true;
                }
               else
                {
                    return false;
                }
            }

            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// Maps a letter, in either case, to its check-digit value. The sequence starts at A=10 and
        /// skips 11, 22 and 33, so values run up to Z=38.
        /// </summary>
        private int ChangeValue(string str)
        {
            if (str == "A" || str == "a")
            {
                return 10;
            }

            else if (str == "B" || str == "b")
            {
                return 12;
            }

            else if (str == "C" || str == "c")
            {
                return 13;
            }

            else if (str == "D" || str == "d")
            {
                return 14;
            }

            else if (str == "E" || str == "e")
            {
                return 15;
            }

            else if (str == "F" || str == "f")
            {
                return 16;
            }

            else if (str == "G" || str == "g")
            {
                return 17;
            }

            else if (str == "H" || str == "h")
            {
                return 18;
            }

            else if (str == "I" || str == "i")
            {
                return 19;
            }

            else if (str == "J" || str == "j")
            {
                return 20;
            }

            else if (str == "K" || str == "k")
            {
                return 21;
            }

            else if (str == "L" || str == "l")
            {
                return 23;
            }

            else if (str == "M" || str == "m")
            {
                return 24;
            }

            else if (str == "N" || str == "n")
            {
                return 25;
            }

            else if (str == "O" || str == "o")
            {
                return 26;
            }

            else if (str == "P" || str == "p")
            {
                return 27;
            }

            else if (str == "Q" || str == "q")
            {
                return 28;
            }

            else if (str == "R" || str == "r")
            {
                return 29;
            }

            else if (str == "S" || str == "s")
            {
                return 30;
            }

            else if (str == "T" || str == "t")
            {
                return 31;
            }

            else if (str == "U" || str == "u")
            {
                return 32;
            }

            else if (str == "V" || str == "v")
            {
                return 34;
            }

            else if (str == "W" || str == "w")
            {
                return 35;
            }

            else if (str == "X" || str == "x")
            {
                return 36;
            }

            else if (str == "Y" || str == "y")
            {
                return 37;
            }

            else if (str == "Z" || str == "z")
            {
                return 38;
            }
            else
            {
                // Any character outside A to Z returns -1000, which pulls the weighted sum far
                // from any normal value.
                return -1000;
            }

        }

        private void CiqCode_Enter(object sender, EventArgs e)
        {
            // The CIQ lookup is rebuilt only when a goods code is present; with an empty code, the
            // selector keeps whatever list it had before.
            if (goodno.Text != "")
            {
                DataTable dt = CiqClass.GetCiqNo2(goodno.Text);
                // The selector shows CIQCODE, also lists CIQNAME_C, filters typed text against
                // CIQCODE and keeps its popup size fixed; the table is assigned after these
                // settings.
                CiqCode.DisplayField = "CIQCODE";
                CiqCode.SetColName = "CIQNAME_C";
                CiqCode.SetFilterCol = "CIQCODE";
                CiqCode.PopAutosize = false;
                CiqCode.Dt = dt;
            }
        }

        private void CiqCode_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // The picked row fills both the code box and the Chinese goods name box.
            CiqCode.Text = e.Row["CIQCODE"].ToString();
            CiqName.Text = e.Row["GOODSNAME_C"].ToString();
        }
        #endregion
    }
}
