using System;
using System.Windows.Forms;
using MyControls;
using customs_bll;
using System.Data;


namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// 审批按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_Approve_Click(object sender, System.EventArgs e)
        {
            // The header table is expected to hold its record in row 0.
            DataRow Drow = MySet.Tables[0].Rows[0];
            string GuidPara = Drow["customsid"].ToString();
            string DeclTrnRel = Drow["DECLTRNREL"].ToString();
            // With an empty id the click does nothing and shows no message.
            if (GuidPara != "")
            {
                string State = Logic.isAuditing(GuidPara);
                // Only state "N" (not audited) lets approval go ahead; any other value shows the "already
                // declared" message, so a declaration is approved once.
                if (State == "N")
                {
                    // Fees are worked out only when the status update changed at least one row.
                    // long.Parse throws if the id is not numeric.
                    if (Logic.SetAuditing(GuidPara, "T") > 0)
                    {
                        ComputeCustomsFee Fee = new ComputeCustomsFee();
                        Fee.ComputeFee(
                            long.Parse(GuidPara),
                            DeclTrnRel
                            );
                        Drow["isAuditing"] = "T";//确认
                        isAuditing();
                        if (TableList != null)
                        {
                            // Passes the header to the list view (by customsid) so it matches the
                            // approved record.
                            BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
                        }
                        // The form is marked unchanged and the approve flag accepted, so it is not
                        // treated as an unsaved edit.
                        DataChanged = false;
                        MySet.AcceptChanges();
                    }
                }
                else
                {
                    BaseOp.Msg("已经完成申报不能重复");
                }
            }
        }

        //添加细表明细
        void Btn_AddPd_Click_1(object sender, EventArgs e)
        {
            // Each new detail line takes the header's customsid (as its declare_id). int.Parse throws
            // if that field is empty or not numeric.
            int ModifyMark = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow Nrow = BaseOp.InsertRow(MainList, MySet.Tables[1], "CAPNO", "");
            Nrow["declare_id"] = ModifyMark;
            // Sort numbers are renumbered before the edit is committed to the binding.
            SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();
            this.ActiveControl = goodname;
        }

        /// <summary>
        /// 上一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_UpRow_Click(object sender, EventArgs e)
        {
            if (CustomsDetailBinding.Position >= 0)
            {
                CustomsDetailBinding.Position -= 1;
                this.ActiveControl = goodname;
            }
        }

        /// <summary>
        /// 下一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_DownRow_Click(object sender, EventArgs e)
        {
            if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
            {
                CustomsDetailBinding.Position += 1;
                this.ActiveControl = goodname;
            }
        }

        /// <summary>
        /// 通过键盘上下切换记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
                    {
                        CustomsDetailBinding.Position += 1;
                    }
                    break;
                case Keys.Up:
                    if (CustomsDetailBinding.Position >= 0)
                    {
                        CustomsDetailBinding.Position -= 1;
                    }
                    break;
            }
        }
        void tradeunit_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The code goes into D2NAME and the display text into TRADEUNIT. A count of "12" and a
            // name of "ABC" gives "12 ABC".
            MySet.Tables[0].Rows[0]["D2NAME"] = e.Row["CODE"];
            MySet.Tables[0].Rows[0]["TRADEUNIT"] = e.Row["count"].ToString() + " " + e.Row["NAME"].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        void OverseasConsignorEname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["D1NAME"] = e.Row["CODE"];
            MySet.Tables[0].Rows[0]["OVERSEASCONSIGNOR"] = e.Row["count"].ToString() + " " + e.Row["NAME"].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        void consigno_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            string CuscarNo = e.Row["GUID"].ToString();
            MySet.Tables[0].Rows[0]["CUSCARNO"] = CuscarNo;
            // Loads the data for the chosen GUID into MySet.
            Logic.GetCustomData(CuscarNo, MySet);
        }

        void whsname_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Same pattern as the trade unit: the code goes into WHSNAME and "count name" into
            // WHSNAMENO.
            MySet.Tables[0].Rows[0]["WHSNAME"] = e.Row["CODE"];
            MySet.Tables[0].Rows[0]["WHSNAMENO"] = e.Row["count"].ToString() + " " + e.Row["NAME"].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
